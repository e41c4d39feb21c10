/*
 * Delegate types for handlers that return a boolean, either parameterless or taking one typed
 * argument.
 */
namespace IS.DaldeNia.Platform.Common.Delegates
{
    public delegate bool BoolEventHandler();
    public delegate bool BoolGenericEventHandler<T>(T parameter);
}
