namespace IS.DaldeNia.Platform.Common.Delegates
{
    /// <summary>
    /// Открытие окна по проведению реестра о привлечении к административной ответственности
    /// </summary>
    /// <returns></returns>
    public delegate object OpenAdministrativeViolationEditWinFormDelegate();
}
