// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.Display
{
    /// <summary>
    /// A coclass interface for GraphicAttributeIntegerTypeClass: the base type is qualified in
    /// full, and no members of its own appear.
    /// </summary>
    [ComImport, Guid("987DFB8F-FD6A-423C-B6AE-6AC37E320567"), CoClass(typeof(GraphicAttributeIntegerTypeClass))]
    public interface GraphicAttributeIntegerType : ESRI.ArcGIS.Display.IGraphicAttributeType
    {
    }
}
