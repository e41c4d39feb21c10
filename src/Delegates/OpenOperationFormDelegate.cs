namespace IS.DaldeNia.Platform.Common.Delegates
{
    /// <summary>
    /// Открытие окна по проведению журнала операций над ТС
    /// </summary>
    /// <returns></returns>
    public delegate object OpenOperationFormDelegate();
}
