namespace IS.DaldeNia.Platform.Common.Delegates
{
    /// <summary>
    /// Открытие окна по проведению "Сведения о лишении специальных прав граждан в ГИБДД"
    /// </summary>
    /// <returns></returns>
    public delegate object OpenGibddDeprivationEditWinFormDelegate();
}
