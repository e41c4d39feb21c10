namespace IS.DaldeNia.Platform.Common.Delegates
{
    /// <summary>
    /// Открытие окна по проведению выдачи временного сертификата
    /// </summary>
    /// <returns></returns>
    public delegate object OpenRegisterTempCertificateDataWinFormDelegate();
}
