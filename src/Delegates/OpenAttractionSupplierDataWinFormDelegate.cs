namespace IS.DaldeNia.Platform.Common.Delegates
{
    /// <summary>
    /// Открытие окна по проведению занесени информации о поставщика аттракциона
    /// </summary>
    /// <returns></returns>
    public delegate object OpenAttractionSupplierDataWinFormDelegate();
}
