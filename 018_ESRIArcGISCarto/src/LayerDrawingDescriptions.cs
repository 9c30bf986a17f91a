// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ArcGIS.Carto
{
    /// <summary>
    /// Creatable interface over ILayerDrawingDescriptions. Through CoClass, `new
    /// LayerDrawingDescriptions()` builds a LayerDrawingDescriptionsClass object and returns it as
    /// this type.
    /// </summary>
    [ComImport, Guid("1803B54D-099A-4935-A76D-02449324EE76"), CoClass(typeof(LayerDrawingDescriptionsClass))]
    public interface LayerDrawingDescriptions : ILayerDrawingDescriptions
    {
    }
}
