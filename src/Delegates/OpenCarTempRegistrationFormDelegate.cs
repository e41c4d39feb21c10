namespace IS.DaldeNia.Platform.Common.Delegates
{
    /// <summary>
    /// Открытие окна по проведению регистрации в ГИБДД ТС, ввезенных на территорию РФ
    /// </summary>
    /// <returns></returns>
    public delegate object OpenCarTempRegistrationFormDelegate();
}
