/*
 * Builds an XML string with one Item element per value inside a root element named by the caller,
 * Data by default. Values are escaped with SecurityElement.Escape; the root name is written as
 * given.
 */
using System;

namespace IS.DaldeNia.Platform.Common
{
    public static class XmlHelper
    {
        public static string BuildXmlString(string[] values)
        {
            return BuildXmlString("Data", values);
        }

        public static string BuildXmlString(string xmlRootName, string[] values)
        {
            System.Text.StringBuilder xml = new System.Text.StringBuilder();

            xml.AppendFormat("<{0}>", xmlRootName);
            for (int i = 0; i < values.Length; i++)
            {
                xml.AppendFormat("<Item>{0}</Item>", System.Security.SecurityElement.Escape(values[i]));
            }
            xml.AppendFormat("</{0}>", xmlRootName);

            return xml.ToString();
        }
    }
}
