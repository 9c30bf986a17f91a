// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.Display
{
    /// <summary>
    /// Declares nothing beyond IGraphicAttributeType, which is named by its full namespace. CoClass
    /// makes new create GraphicAttributeDashTypeClass.
    /// </summary>
    [ComImport, Guid("A81F60FE-23AA-433E-9DF3-49DC5658186C"), CoClass(typeof(GraphicAttributeDashTypeClass))]
    public interface GraphicAttributeDashType : ESRI.ArcGIS.Display.IGraphicAttributeType
    {
    }
}
