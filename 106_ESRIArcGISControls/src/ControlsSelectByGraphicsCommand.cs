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
    /// Lets new ControlsSelectByGraphicsCommand() create the ControlsSelectByGraphicsCommandClass
    /// COM object through the CoClass attribute; it declares nothing of its own, so every call uses
    /// ICommand members.
    /// </summary>
    [ComImport, Guid("639341F0-CF0E-49F3-B2B7-B8CE073A52AD"), CoClass(typeof(ControlsSelectByGraphicsCommandClass))]
    public interface ControlsSelectByGraphicsCommand : ICommand
    {
    }
}
