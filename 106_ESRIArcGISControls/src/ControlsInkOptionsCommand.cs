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
    /// The CoClass attribute makes new ControlsInkOptionsCommand() construct
    /// ControlsInkOptionsCommandClass; this ComImport interface contributes no members beyond those
    /// of ICommand.
    /// </summary>
    [ComImport, Guid("2EF660BD-01C0-42F8-A951-EE519F60B78A"), CoClass(typeof(ControlsInkOptionsCommandClass))]
    public interface ControlsInkOptionsCommand : ICommand
    {
    }
}
