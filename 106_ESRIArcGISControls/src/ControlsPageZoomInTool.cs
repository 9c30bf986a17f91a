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
    /// Exposes ControlsPageZoomInToolClass as a creatable interface: CoClass routes new to that
    /// class, Guid gives COM the identifier, and ICommand supplies every member callable through
    /// it.
    /// </summary>
    [ComImport, Guid("CB652516-61C6-4009-9B58-9099301D62CD"), CoClass(typeof(ControlsPageZoomInToolClass))]
    public interface ControlsPageZoomInTool : ESRI.ArcGIS.SystemUI.ICommand
    {
    }
}
