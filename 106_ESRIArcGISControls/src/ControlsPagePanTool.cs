// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Carto;
using stdole;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.SystemUI;

namespace ESRI.ArcGIS.Controls
{
    /// <summary>
    /// Declares an ICommand-derived COM interface with no members of its own; new
    /// ControlsPagePanTool() is compiled into creating a ControlsPagePanToolClass object, and the
    /// Guid identifies the interface to COM.
    /// </summary>
    [ComImport, Guid("96EA779B-1A88-4BDC-B39F-61F8E13A941A"), CoClass(typeof(ControlsPagePanToolClass))]
    public interface ControlsPagePanTool : ESRI.ArcGIS.SystemUI.ICommand
    {
    }
}
