namespace IS.DaldeNia.Platform.Common.Delegates
{
    /// <summary>
    /// Открытие окна по проведению залога ТС
    /// </summary>
    /// <returns></returns>
    public delegate object OpenMortgageFormDelegate();
}
