// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;

namespace ESRI.ArcGIS.Geodatabase
{
    /// <summary>
    /// COM interface with no members beyond IEnumXMLIndexTemplate; new EnumXMLIndexTemplate()
    /// creates the EnumXMLIndexTemplateClass coclass in its attribute.
    /// </summary>
    [ComImport, Guid("E7A84B21-1254-40A1-BFB1-BC2A5B8529E6"), CoClass(typeof(EnumXMLIndexTemplateClass))]
    public interface EnumXMLIndexTemplate : IEnumXMLIndexTemplate
    {
    }
}
