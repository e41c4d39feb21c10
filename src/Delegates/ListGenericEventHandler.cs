/*
 * Delegate for handlers that receive a whole List of T and return nothing.
 */
using System.Collections.Generic;

namespace IS.DaldeNia.Platform.Common.Delegates
{
    public delegate void ListGenericEventHandler<T>(List<T> parameter);
}
