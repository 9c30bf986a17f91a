// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Framework;

namespace ESRI.ArcGIS.ArcMapUI
{
    /// <summary>
    /// new OverviewWindow() creates an OverviewWindowClass instance via the CoClass attribute; one
    /// reference gives both the IOverviewWindow members and the IDataWindowEvents_Event events.
    /// </summary>
    [ComImport, Guid("C5244B04-C658-4C20-81E2-9D67B2BDF52A"), CoClass(typeof(OverviewWindowClass))]
    public interface OverviewWindow : IOverviewWindow, IDataWindowEvents_Event
    {
    }
}
