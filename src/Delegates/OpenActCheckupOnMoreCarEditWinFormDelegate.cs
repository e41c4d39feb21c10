namespace IS.DaldeNia.Platform.Common.Delegates
{
    /// <summary>
    /// Открытие окна по проведению техобслуживания ТС сотрудниками ГИБДД
    /// </summary>
    /// <returns></returns>
    public delegate object OpenActCheckupOnMoreCarEditWinFormDelegate();
}
