/*
 * Marker attribute that carries no data. AttributeUsage limits it to property declarations.
 */
using System;

namespace IS.DaldeNia.Platform.Common.Attributes
{
    [AttributeUsage(AttributeTargets.Property)]
    public class DateColumnFilterAttribute : Attribute
    {
        public DateColumnFilterAttribute()
            : base()
        {
        }
    }   
}
