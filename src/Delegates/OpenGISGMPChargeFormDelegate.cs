namespace IS.DaldeNia.Platform.Common.Delegates
{
    /// <summary>
    /// Открытие окна начислений ГИС ГМП
    /// </summary>
    /// <returns></returns>
    public delegate object OpenGISGMPChargeFormDelegate();
}
