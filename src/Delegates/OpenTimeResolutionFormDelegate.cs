namespace IS.DaldeNia.Platform.Common.Delegates
{
    /// <summary>
    /// Открытие окна по проведению журнала наложений и снятий запрета регистрации ТС
    /// </summary>
    /// <returns></returns>
    public delegate object OpenTimeResolutionFormDelegate();
}
