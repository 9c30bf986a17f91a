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
    /// COM interface exposing only the members of ITinColorRampRenderer; because of its CoClass
    /// attribute, new TinSlopeRenderer() creates a TinSlopeRendererClass object typed as this
    /// interface.
    /// </summary>
    [ComImport, Guid("4288B084-6141-41D9-863C-106D947A6A2A"), CoClass(typeof(TinSlopeRendererClass))]
    public interface TinSlopeRenderer : ITinColorRampRenderer
    {
    }
}
