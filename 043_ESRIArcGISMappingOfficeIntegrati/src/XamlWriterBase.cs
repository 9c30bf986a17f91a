// Written from its callers.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Xml;

namespace ESRI.ArcGIS.Mapping.OfficeIntegration.WPF
{
    /// <summary>
    /// Base of the writers that put objects of a map configuration into its XAML: the output and the prefixes of
    /// the XML namespaces, and attributes written in XAML's invariant form.
    /// </summary>
    public abstract class XamlWriterBase
    {
        protected XmlWriter writer;

        protected XamlWriterBase(XmlWriter writer, Dictionary<string, string> namespaces)
        {
            this.writer = writer;
            Namespaces = namespaces ?? new Dictionary<string, string>();
        }

        /// <summary>Prefix to XML namespace.</summary>
        protected Dictionary<string, string> Namespaces { get; private set; }

        /// <summary>Writes name="value" unless the value is null.</summary>
        protected void WriteAttribute(string name, object value)
        {
            if (value != null)
                writer.WriteAttributeString(name, Convert.ToString(value, CultureInfo.InvariantCulture));
        }

        /// <summary>Writes prefix:name="value" (an attached property) unless the value is null.</summary>
        protected void WriteAttribute(string prefix, string name, object value)
        {
            if (value == null)
                return;
            string ns;
            Namespaces.TryGetValue(prefix, out ns);
            writer.WriteAttributeString(prefix, name, ns, Convert.ToString(value, CultureInfo.InvariantCulture));
        }
    }
}
