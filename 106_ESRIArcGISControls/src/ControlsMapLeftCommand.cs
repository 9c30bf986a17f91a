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
    /// A ComImport interface adding nothing to ICommand; new ControlsMapLeftCommand() constructs a
    /// ControlsMapLeftCommandClass instance because the CoClass attribute names that class as the
    /// one to create.
    /// </summary>
    [ComImport, Guid("271687F9-1DDA-499C-A42A-0861A2C6042C"), CoClass(typeof(ControlsMapLeftCommandClass))]
    public interface ControlsMapLeftCommand : ICommand
    {
    }
}
