// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.esriSystem;
using System.ComponentModel;
using ESRI.ArcGIS.Controls;
using ESRI.ArcGIS.SystemUI;

namespace ESRI.ArcGIS.Controls
{
    /// <summary>
    /// Lets ControlsMapGoToCommandClass be created as new ControlsMapGoToCommand() through the
    /// CoClass attribute; the interface body is empty, so its surface is exactly the inherited
    /// ICommand members.
    /// </summary>
    [ComImport, Guid("503FFF57-22DA-4067-AC61-3DEC514AD50E"), CoClass(typeof(ControlsMapGoToCommandClass))]
    public interface ControlsMapGoToCommand : ICommand
    {
    }
}
