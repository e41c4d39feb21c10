/*
 * Generic delegate for handlers that take one typed argument and return nothing.
 */
namespace IS.DaldeNia.Platform.Common.Delegates
{
    public delegate void GenericEventHandler<T>(T parameter);
}
