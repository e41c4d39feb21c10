namespace IS.DaldeNia.Platform.Common.Delegates
{
    /// <summary>
    /// Открытие окна по проведению журнала страховых компаний
    /// </summary>
    /// <returns></returns>
    public delegate object OpenInsuranceCompanyFormDelegate();
}
