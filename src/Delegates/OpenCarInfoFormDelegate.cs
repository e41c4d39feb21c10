namespace IS.DaldeNia.Platform.Common.Delegates
{
    /// <summary>
    /// Открытие окна по проведению карточки операций над ТС
    /// </summary>
    /// <returns></returns>
    public delegate object OpenCarInfoFormDelegate();
}
