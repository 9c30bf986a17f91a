// Written from its callers.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ArcGIS.Catalog
{
    /// <summary>
    /// Mirrors OnSelectionChanged: an IGxSelection plus a by-ref object that the handler may
    /// overwrite for the caller.
    /// </summary>
    [ComVisible(false)]
    public delegate void IGxSelectionEvents_OnSelectionChangedEventHandler(ESRI.ArcGIS.Catalog.IGxSelection A_1, ref object A_2);
}
