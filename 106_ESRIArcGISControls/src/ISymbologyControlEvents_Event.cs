// Written from its callers.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.SystemUI;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ArcGIS.Controls
{
    /// <summary>
    /// Memberless and marked ComVisible(false), so it is left out of COM exports and offers nothing
    /// to subscribe to.
    /// </summary>
    [ComVisible(false)]
    public interface ISymbologyControlEvents_Event
    {

    }
}
