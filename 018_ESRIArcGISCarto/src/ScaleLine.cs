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
    /// Combines IScaleBar with IMapSurroundEvents_Event, so the reference from new ScaleLine()
    /// takes both scale bar calls and event handlers without a cast.
    /// </summary>
    [ComImport, Guid("FFCFA173-F975-4620-B409-D3EF5F00654B"), CoClass(typeof(ScaleLineClass))]
    public interface ScaleLine : IScaleBar, IMapSurroundEvents_Event
    {
    }
}
