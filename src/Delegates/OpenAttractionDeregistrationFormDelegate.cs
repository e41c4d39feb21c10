namespace IS.DaldeNia.Platform.Common.Delegates
{
    /// <summary>
    /// Открытие окна по проведению снятия с учета аттракционов
    /// </summary>
    /// <returns></returns>
    public delegate object OpenAttractionDeregistrationFormDelegate();
}
