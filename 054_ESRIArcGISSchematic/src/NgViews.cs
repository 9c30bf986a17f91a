// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Carto;

namespace ESRI.ArcGIS.Schematic
{
    /// <summary>
    /// Empty interface inheriting INgViews and imported from COM. Its CoClass attribute makes new
    /// NgViews() instantiate NgViewsClass and cast the result to this type.
    /// </summary>
    [ComImport, Guid("6BE65EB4-3720-4753-8B0A-571A06D49B02"), CoClass(typeof(NgViewsClass))]
    public interface NgViews : INgViews
    {
    }
}
