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
    /// COM interface with no members beyond ITinContourRenderer; because of its CoClass attribute,
    /// new TinContourRenderer() creates a TinContourRendererClass object typed as this interface.
    /// </summary>
    [ComImport, Guid("ECF87401-94E3-443A-A44E-867D4276474C"), CoClass(typeof(TinContourRendererClass))]
    public interface TinContourRenderer : ITinContourRenderer
    {
    }
}
