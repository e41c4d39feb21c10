namespace IS.DaldeNia.Platform.Common.Delegates
{
    /// <summary>
    /// Открытие окна по проведению регистрации залога ТС
    /// </summary>
    /// <returns></returns>
    public delegate object OpenRegisterMortgageOperationDataWinFormDelegate();
}
