using System.Collections.Generic;
using System.Xml;

namespace ESRI.ArcGIS.Mapping.OfficeIntegration.WPF
{
    /// <summary>
    /// Types that write themselves to XML; the namespace map is passed in so every writer uses the
    /// same prefixes.
    /// </summary>
    public interface ICustomSerialization
    {
        /// <summary>
        /// Custom serialization method.
        /// </summary>
        /// <param name="writer"></param>
        /// <param name="Namespaces"></param>
        void Serialize(XmlWriter writer, Dictionary<string, string> Namespaces);
    }
}
