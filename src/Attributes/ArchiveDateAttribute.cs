/*
 * Marker attribute with no data. It can be applied only to properties.
 */
using System;

namespace IS.DaldeNia.Platform.Common.Attributes
{
    [AttributeUsage(AttributeTargets.Property)]
    public class ArchiveDateAttribute : Attribute
    {
        public ArchiveDateAttribute()
            : base()
        {
        }
    }
}
