namespace IS.DaldeNia.Platform.Common.Delegates
{
    /// <summary>
    /// Открытие окна по проведению журнала залога ТС
    /// </summary>
    /// <returns></returns>
    public delegate object OpenMortgageCompanyFormDelegate();
}
