// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;
using ESRI.ArcGIS;
using ESRI.ArcGIS.SystemUI;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Controls;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Output;

namespace ESRI.ArcGIS.Controls
{
    /// <summary>
    /// Declares ControlsPageZoomPageWidthCommand as a COM-imported ICommand with no extra members;
    /// the CoClass attribute ties construction to ControlsPageZoomPageWidthCommandClass, and a cast
    /// from another COM object queries for the Guid.
    /// </summary>
    [ComImport, Guid("873EA288-4494-42B3-B7EB-908164E162D2"), CoClass(typeof(ControlsPageZoomPageWidthCommandClass))]
    public interface ControlsPageZoomPageWidthCommand : ESRI.ArcGIS.SystemUI.ICommand
    {
    }
}
