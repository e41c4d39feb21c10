namespace IS.DaldeNia.Platform.Common.Delegates
{
    /// <summary>
    /// Открытие окна по проведению ДКП, договоров поставки, актов приема-передачи
    /// </summary>
    /// <returns></returns>
    public delegate object OpenStealingSpecialDocumentFormDelegate();
}
