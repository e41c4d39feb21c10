namespace IS.DaldeNia.Platform.Common.Delegates
{
    /// <summary>
    /// Открытие окна по проведению снятия с учета ТС
    /// </summary>
    /// <returns></returns>
    public delegate object OpenRegisterCarDeregistrationOperationDataWinFormDelegate();
}
