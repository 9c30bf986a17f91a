// Written from its callers; GUID generated here.
using System;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Framework;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Carto;
using ESRI.Production.Engine;
using ESRI.ArcGIS.Catalog;
using ESRI.ArcGIS.ArcMapUI;
using System.Collections.Generic;
using ESRI.Reviewer.Desktop;

namespace ESRI.Reviewer.Public.Desktop
{
    /// <summary>
    /// Gives access to the current batch job, location error viewer, engine extension, table GUI
    /// properties and zoom utilities. RevEngineExtension and ZoomUtils are get-only, and the other
    /// three are settable.
    /// </summary>
    [Guid("B548C93F-3256-454A-9A6A-D255419314C5")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [ComVisible(true)]
    public interface IRevExtension
    {
        IRevBatchJob CurrentBatchJob { get; set; }
        IRevLocationErrViewer LocationErrorViewer { get; set; }
        IRevEngineExtension RevEngineExtension { get; }
        IRevTableGUIProperties RevTableGUIProperties { get; set; }
        /// <summary>
        /// The returned IRevDesktopZoomUtils is declared in this same namespace.
        /// </summary>
        IRevDesktopZoomUtils ZoomUtils { get; }
    }
}
