namespace IS.DaldeNia.Platform.Common.Delegates
{
    /// <summary>
    /// Открытие окна по проведению технического осмотра транспортных средств юридических лиц и ИП сотрудниками ГИБДД
    /// </summary>
    /// <returns></returns>
    public delegate object OpenCheckupOnGroupCarDataWinFormDelegate();
}
