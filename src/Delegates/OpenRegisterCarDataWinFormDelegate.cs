namespace IS.DaldeNia.Platform.Common.Delegates
{
    /// <summary>
    /// Открытие окна по проведению регистрации ТС
    /// </summary>
    /// <returns></returns>
    public delegate object OpenRegisterCarDataWinFormDelegate();
}
