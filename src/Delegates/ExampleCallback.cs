namespace IS.DaldeNia.Platform.Common.Delegates
{
    /// <summary>
    /// Пример реализации делегата с помощью функции обратного вызова.
    /// </summary>
    /// <param name="message">Параметры функции.</param>
    public delegate void ExampleCallback(string message);
}
