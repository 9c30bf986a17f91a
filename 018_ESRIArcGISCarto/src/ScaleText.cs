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
    /// Joins IScaleText and IMapSurroundEvents_Event, so new ScaleText() yields one reference that
    /// serves both the scale text members and event subscription.
    /// </summary>
    [ComImport, Guid("7C5F9FF6-7F02-4786-8543-D4A1E925EB15"), CoClass(typeof(ScaleTextClass))]
    public interface ScaleText : IScaleText, IMapSurroundEvents_Event
    {
    }
}
