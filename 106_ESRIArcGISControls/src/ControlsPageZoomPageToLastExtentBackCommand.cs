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
    /// Adds nothing to ICommand but its own Guid; writing new
    /// ControlsPageZoomPageToLastExtentBackCommand() compiles into construction of
    /// ControlsPageZoomPageToLastExtentBackCommandClass, because CoClass names that class as the
    /// type to create.
    /// </summary>
    [ComImport, Guid("FF532792-86CF-457B-B8B1-7E71D106E95A"), CoClass(typeof(ControlsPageZoomPageToLastExtentBackCommandClass))]
    public interface ControlsPageZoomPageToLastExtentBackCommand : ESRI.ArcGIS.SystemUI.ICommand
    {
    }
}
