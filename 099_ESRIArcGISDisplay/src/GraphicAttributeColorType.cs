// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.Display
{
    /// <summary>
    /// new GraphicAttributeColorType() instantiates GraphicAttributeColorTypeClass through CoClass.
    /// All members come from the Display namespace's IGraphicAttributeType.
    /// </summary>
    [ComImport, Guid("00F55E28-B84D-4D66-8434-C41A0E352BA3"), CoClass(typeof(GraphicAttributeColorTypeClass))]
    public interface GraphicAttributeColorType : ESRI.ArcGIS.Display.IGraphicAttributeType
    {
    }
}
