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
    /// Because it is marked ComImport and CoClass, `new FeatureLayerDrawingDescription()` yields a
    /// FeatureLayerDrawingDescriptionClass object, and callers use it through
    /// IFeatureLayerDrawingDescription alone.
    /// </summary>
    [ComImport, Guid("6C9ED69E-71A0-4876-ABF3-E83308395FFA"), CoClass(typeof(FeatureLayerDrawingDescriptionClass))]
    public interface FeatureLayerDrawingDescription : IFeatureLayerDrawingDescription
    {
    }
}
