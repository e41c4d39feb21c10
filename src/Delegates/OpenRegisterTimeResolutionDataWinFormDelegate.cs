namespace IS.DaldeNia.Platform.Common.Delegates
{
    /// <summary>
    /// Открытие окна по проведению наложений запрета на регистрационные действия с ТС
    /// </summary>
    /// <returns></returns>
    public delegate object OpenRegisterTimeResolutionDataWinFormDelegate();
}
