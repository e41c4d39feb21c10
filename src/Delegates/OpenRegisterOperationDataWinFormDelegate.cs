namespace IS.DaldeNia.Platform.Common.Delegates
{
    /// <summary>
    /// Открытие окна по проведению операций по занесению в базу операции над ТС
    /// </summary>
    /// <returns></returns>
    public delegate object OpenRegisterOperationDataWinFormDelegate();
}
