namespace IS.DaldeNia.Platform.Common.Delegates
{
    /// <summary>
    /// Открытие окна по проведению выдачи транзитных номеров для ТС торговых организаций
    /// </summary>
    /// <returns></returns>
    public delegate object OpenTradingOrganizationIssueWaybillEditWinFormDelegate();
}
