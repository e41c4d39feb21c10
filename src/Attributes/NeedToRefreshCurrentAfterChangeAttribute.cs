/*
 * Data-free marker attribute. Because it has no AttributeUsage, it can be placed on any target.
 */
namespace IS.DaldeNia.Platform.Common.Attributes
{
    public class NeedToRefreshCurrentAfterChangeAttribute : System.Attribute
    {
        public NeedToRefreshCurrentAfterChangeAttribute() : base()
        {

        }
    }
}
