namespace IS.DaldeNia.Platform.Common.Delegates
{
    /// <summary>
    /// Открытие окна по проведению печати декларации об изменении характеристик нескольких транспортных средств
    /// </summary>
    /// <returns></returns>
    public delegate object OpenPrintDeclarationOnMoreCarWinFormDelegate();
}
