namespace IS.DaldeNia.Platform.Common.Delegates
{
    /// <summary>
    /// Создание и отправка статуса 8
    /// </summary>
    /// <param name="pguId">pguId</param>
    /// <param name="del">делегат установки статуса</param>
    public delegate void CreateEpguStatus8WithSend(string pguId, SetStatusEPGUSmev3Delegate del);
}
