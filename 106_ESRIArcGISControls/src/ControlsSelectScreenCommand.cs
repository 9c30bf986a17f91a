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
    /// Lets new ControlsSelectScreenCommand() create the ControlsSelectScreenCommandClass COM
    /// object through the CoClass attribute; it declares nothing of its own, so every call uses
    /// ICommand members.
    /// </summary>
    [ComImport, Guid("11D0E28F-9454-4232-9B5A-C8AEEAF3CF1A"), CoClass(typeof(ControlsSelectScreenCommandClass))]
    public interface ControlsSelectScreenCommand : ICommand
    {
    }
}
