/*
 * Empty attribute with no explicit constructor or members. By default it can be used on any
 * target.
 */
using System;

namespace IS.DaldeNia.Platform.Common.Configuration.Attributes
{
    public class ConfigurationFormAttribute : Attribute
    {

    }
}
