namespace IS.DaldeNia.Platform.Common.Delegates
{
    /// <summary>
    /// Открытие окна по проведению регистраций ТС
    /// </summary>
    /// <returns></returns>
    public delegate object OpenCarRegistrationFormDelegate();
}
