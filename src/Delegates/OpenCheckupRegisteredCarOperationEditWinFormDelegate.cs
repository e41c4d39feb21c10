namespace IS.DaldeNia.Platform.Common.Delegates
{
    /// <summary>
    /// Открытие окна по проведению операций по проверке зарегистрированных транспортных средств
    /// </summary>
    /// <returns></returns>
    public delegate object OpenCheckupRegisteredCarOperationEditWinFormDelegate();
}
