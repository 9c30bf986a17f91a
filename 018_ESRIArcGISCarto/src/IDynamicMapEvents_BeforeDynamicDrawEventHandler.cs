// Written from its callers.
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
    /// Matches the delegate type of m_BeforeDynamicDrawDelegate and takes the same draw phase,
    /// display and dynamic display arguments. ComVisible(false) keeps it out of COM.
    /// </summary>
    [ComVisible(false)]
    public delegate void IDynamicMapEvents_BeforeDynamicDrawEventHandler(ESRI.ArcGIS.Display.esriDynamicMapDrawPhase A_1, ESRI.ArcGIS.Display.IDisplay A_2, ESRI.ArcGIS.Display.IDynamicDisplay A_3);
}
