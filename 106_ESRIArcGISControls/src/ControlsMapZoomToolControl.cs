// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.SystemUI;
using ESRI.ArcGIS.esriSystem;

namespace ESRI.ArcGIS.Controls
{
    /// <summary>
    /// The base is the fully qualified ESRI.ArcGIS.SystemUI.ICommand with no members added; CoClass
    /// turns new ControlsMapZoomToolControl() into construction of a
    /// ControlsMapZoomToolControlClass.
    /// </summary>
    [ComImport, Guid("2A561F09-E501-4456-9F42-F6AB994D5B65"), CoClass(typeof(ControlsMapZoomToolControlClass))]
    public interface ControlsMapZoomToolControl : ESRI.ArcGIS.SystemUI.ICommand
    {
    }
}
