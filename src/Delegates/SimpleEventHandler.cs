/*
 * Delegate for parameterless handlers with no return value.
 */
namespace IS.DaldeNia.Platform.Common.Delegates
{
    public delegate void SimpleEventHandler();
}
