/*
 * Marker attribute with no members or data. AttributeUsage makes it applicable only to properties.
 */
using System;

namespace IS.DaldeNia.Platform.Common.Attributes
{
    [AttributeUsage(AttributeTargets.Property)]
    public class DateTimeColumnFilterAttribute : Attribute
    {
        public DateTimeColumnFilterAttribute()
            : base()
        {
        }
    }  
}
