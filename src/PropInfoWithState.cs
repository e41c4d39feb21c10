/*
 * Declares an empty class with no members in the shared namespace.
 */
namespace IS.DaldeNia.Platform.Common
{
    public class PropertyInfoWithState
    {
    }
}
