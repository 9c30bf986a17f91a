// Written from its callers.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Carto;

namespace ESRI.ArcGIS.Animation
{
    /// <summary>
    /// Managed handler for BeforeRecord, which takes no arguments; ComVisible(false) keeps it out
    /// of the exported COM type library.
    /// </summary>
    [ComVisible(false)]
    public delegate void IAnimationEvents_BeforeRecordEventHandler();
}
