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
    /// Has an empty body, so its members are exactly those of ICommand; new
    /// ControlsPageZoomToolControl() is compiled into creating a ControlsPageZoomToolControlClass
    /// object, and the Guid supplies the interface identifier COM checks.
    /// </summary>
    [ComImport, Guid("5ACA01DA-6B94-41E3-AAA3-3938500D93CA"), CoClass(typeof(ControlsPageZoomToolControlClass))]
    public interface ControlsPageZoomToolControl : ESRI.ArcGIS.SystemUI.ICommand
    {
    }
}
