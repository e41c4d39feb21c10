namespace IS.DaldeNia.Platform.Common.Delegates
{
    /// <summary>
    /// Открытие окна по проведению внесения изменений
    /// </summary>
    /// <returns></returns>
    public delegate object OpenCarChangeFormDelegate();
}
