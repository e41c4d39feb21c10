/*
 * Marker attribute with no data. It has no AttributeUsage, so any declaration may carry it.
 */
namespace IS.DaldeNia.Platform.Common.Attributes
{
    public class NotToUpperAttribute : System.Attribute
    {
        public NotToUpperAttribute() : base()
        {

        }
    }
}
