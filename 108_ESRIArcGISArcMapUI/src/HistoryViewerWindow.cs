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
    /// Binds HistoryViewerWindowClass to IDockableWindowDef; new HistoryViewerWindow() runs COM
    /// activation, and the result is usable wherever that dockable-window definition interface is
    /// required.
    /// </summary>
    [ComImport, Guid("68FF56A5-F7D0-4456-9E3E-5F3E9CEEF3F2"), CoClass(typeof(HistoryViewerWindowClass))]
    public interface HistoryViewerWindow : IDockableWindowDef
    {
    }
}
