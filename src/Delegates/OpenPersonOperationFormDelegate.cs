namespace IS.DaldeNia.Platform.Common.Delegates
{
    /// <summary>
    /// Открытие окна по проведению Совместные операции ИНП и ФЛ по выдаче авторизованным представителям...
    /// </summary>
    /// <returns></returns>
    public delegate object OpenPersonOperationFormDelegate();
}
