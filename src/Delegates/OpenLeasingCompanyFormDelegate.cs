namespace IS.DaldeNia.Platform.Common.Delegates
{
    /// <summary>
    /// Открытие окна по проведению журнала лизинговых компаний
    /// </summary>
    /// <returns></returns>
    public delegate object OpenLeasingCompanyFormDelegate();
}
