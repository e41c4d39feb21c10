namespace IS.DaldeNia.Platform.Common.Delegates
{
    /// <summary>
    /// Открытие окна по проведению снятия с учета аттракциона
    /// </summary>
    /// <returns></returns>
    public delegate object OpenAttractionDeregistrationOperationDataWinFormDelegate();
}
