namespace IS.DaldeNia.Platform.Common.Delegates
{
    /// <summary>
    /// Открытие окна по проведению информации об арендаторе
    /// </summary>
    /// <returns></returns>
    public delegate object OpenTenantDataWinFormDelegate();
}
