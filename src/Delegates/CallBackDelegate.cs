namespace IS.DaldeNia.Platform.Common.Delegates
{
    /// <summary>
    /// Делегат CallBack-функции.
    /// </summary>
    /// <param name="args">Параметры функции.</param>
    public delegate void CallBackDelegate(object[] args);
}
