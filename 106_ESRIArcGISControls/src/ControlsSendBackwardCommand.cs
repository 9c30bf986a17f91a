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
    /// Lets new ControlsSendBackwardCommand() create the ControlsSendBackwardCommandClass COM
    /// object through the CoClass attribute; it declares nothing of its own, so every call uses
    /// ICommand members.
    /// </summary>
    [ComImport, Guid("71C0D122-1508-42AB-B9C8-570ADF36012E"), CoClass(typeof(ControlsSendBackwardCommandClass))]
    public interface ControlsSendBackwardCommand : ICommand
    {
    }
}
