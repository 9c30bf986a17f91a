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
    /// Combines IScaleBar with IMapSurroundEvents_Event, so new SteppedScaleLine() yields one
    /// reference that serves both scale bar calls and event handlers.
    /// </summary>
    [ComImport, Guid("C5EF71C3-6AA8-4096-A5D7-8477BFD805EC"), CoClass(typeof(SteppedScaleLineClass))]
    public interface SteppedScaleLine : IScaleBar, IMapSurroundEvents_Event
    {
    }
}
