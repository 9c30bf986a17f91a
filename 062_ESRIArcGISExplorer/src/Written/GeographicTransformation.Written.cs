using System;
using System.Xml;
using System.Xml.Serialization;
using ESRI.ArcGISExplorer.Internal;

namespace ESRI.ArcGISExplorer.Geometry
{
    /// <summary>
    /// Rest of GeographicTransformation: reading it back from the XML WriteXml makes.
    /// </summary>
    public sealed partial class GeographicTransformation
    {
        void IXmlSerializable.ReadXml(XmlReader reader)
        {
            // The attributes WriteXml writes: the name and both coordinate systems in their older
            // numbering. The transformation itself is found by the native half from these.
            reader.MoveToAttribute("Name");
            string name = reader.ReadContentAsString();
            reader.MoveToAttribute("ToCoordinateSystemID");
            int toId = CoordinateSystem.FromOld900Id(reader.ReadContentAsInt());
            reader.MoveToAttribute("FromCoordinateSystemID");
            int fromId = CoordinateSystem.FromOld900Id(reader.ReadContentAsInt());
            reader.MoveToContent();
            reader.Read();
            throw NativeHalf.NotAvailable();
        }
    }
}
