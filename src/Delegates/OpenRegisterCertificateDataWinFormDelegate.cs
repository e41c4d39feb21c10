namespace IS.DaldeNia.Platform.Common.Delegates
{
    /// <summary>
    /// Открытие окна по проведению выдачи сертификата
    /// </summary>
    /// <returns></returns>
    public delegate object OpenRegisterCertificateDataWinFormDelegate();
}
