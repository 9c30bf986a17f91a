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
    /// Lets new ControlsSelectAllCommand() create the ControlsSelectAllCommandClass COM object
    /// through the CoClass attribute; it declares nothing of its own, so every call uses ICommand
    /// members.
    /// </summary>
    [ComImport, Guid("22C80883-C920-4947-A599-9A75FAA3B82C"), CoClass(typeof(ControlsSelectAllCommandClass))]
    public interface ControlsSelectAllCommand : ICommand
    {
    }
}
