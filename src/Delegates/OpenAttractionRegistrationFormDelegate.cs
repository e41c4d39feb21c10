namespace IS.DaldeNia.Platform.Common.Delegates
{
    /// <summary>
    /// Открытие окна по проведению регистрации аттракціона
    /// </summary>
    /// <returns></returns>
    public delegate object OpenAttractionRegistrationFormDelegate();
}
