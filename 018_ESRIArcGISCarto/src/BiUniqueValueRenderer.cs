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
    /// Typed only as IFeatureRenderer, so other renderer interfaces need a cast. new
    /// BiUniqueValueRenderer() creates BiUniqueValueRendererClass.
    /// </summary>
    [ComImport, Guid("07AEC2DB-9079-4E78-B75B-20FB0833DB16"), CoClass(typeof(BiUniqueValueRendererClass))]
    public interface BiUniqueValueRenderer : IFeatureRenderer
    {
    }
}
