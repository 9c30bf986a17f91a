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
    /// Lets code instantiate ControlsPageZoomInFixedCommandClass through new on this interface;
    /// ComImport means no managed implementation exists here, and calls go through the inherited
    /// ICommand members.
    /// </summary>
    [ComImport, Guid("83A41A59-4DFA-4BB8-846F-D0B57958C03C"), CoClass(typeof(ControlsPageZoomInFixedCommandClass))]
    public interface ControlsPageZoomInFixedCommand : ESRI.ArcGIS.SystemUI.ICommand
    {
    }
}
