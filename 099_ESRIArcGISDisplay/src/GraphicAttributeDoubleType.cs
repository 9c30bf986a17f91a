// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.Display
{
    /// <summary>
    /// An empty body over IGraphicAttributeType. Its CoClass attribute lets new
    /// GraphicAttributeDoubleType() build a GraphicAttributeDoubleTypeClass object.
    /// </summary>
    [ComImport, Guid("9149E0AF-BFCB-4D93-8ADC-347ACB090897"), CoClass(typeof(GraphicAttributeDoubleTypeClass))]
    public interface GraphicAttributeDoubleType : ESRI.ArcGIS.Display.IGraphicAttributeType
    {
    }
}
