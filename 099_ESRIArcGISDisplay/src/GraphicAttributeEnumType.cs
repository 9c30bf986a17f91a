// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.Display
{
    /// <summary>
    /// Through CoClass, new GraphicAttributeEnumType() yields a GraphicAttributeEnumTypeClass. It
    /// is reachable only via the inherited, fully qualified IGraphicAttributeType members.
    /// </summary>
    [ComImport, Guid("3A9D222A-AEF2-49F1-88DA-D2890EE6CCE9"), CoClass(typeof(GraphicAttributeEnumTypeClass))]
    public interface GraphicAttributeEnumType : ESRI.ArcGIS.Display.IGraphicAttributeType
    {
    }
}
