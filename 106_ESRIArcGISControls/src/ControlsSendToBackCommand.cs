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
    /// Lets new ControlsSendToBackCommand() create the ControlsSendToBackCommandClass COM object
    /// through the CoClass attribute; it declares nothing of its own, so every call uses ICommand
    /// members.
    /// </summary>
    [ComImport, Guid("65A3DD4D-4AEB-43CA-88AE-D0C487147450"), CoClass(typeof(ControlsSendToBackCommandClass))]
    public interface ControlsSendToBackCommand : ICommand
    {
    }
}
