namespace IS.DaldeNia.Platform.Common.Delegates
{
    /// <summary>
    /// Открытие окна по проведению занесени информации о месте установки аттракциона
    /// </summary>
    /// <returns></returns>
    public delegate object OpenAttractionInstallationPositionDataWinFormDelegate();
}
