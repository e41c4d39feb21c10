namespace IS.DaldeNia.Platform.Common.Delegates
{
    /// <summary>
    /// Открытие окна по проведению контроля водителей других подразделений ГИБДД
    /// </summary>
    /// <returns></returns>
    public delegate object OpenRegisterCheckupOtherInspectorateDataWinFormDelegate();
}
