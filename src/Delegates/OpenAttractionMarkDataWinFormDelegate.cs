namespace IS.DaldeNia.Platform.Common.Delegates
{
    /// <summary>
    /// Открытие окна по проведению регистрации аттракциона
    /// </summary>
    /// <returns></returns>
    public delegate object OpenAttractionMarkDataWinFormDelegate();
}
