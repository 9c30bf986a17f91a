// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.SystemUI;

namespace ESRI.ArcGIS.Controls
{
    /// <summary>
    /// Adds no members to ICommand; ComImport with CoClass means new
    /// ControlsDistributeVerticallyCommand() yields a ControlsDistributeVerticallyCommandClass
    /// instance typed as this interface.
    /// </summary>
    [ComImport, Guid("643F075B-EDD9-47ED-B3DB-791980036309"), CoClass(typeof(ControlsDistributeVerticallyCommandClass))]
    public interface ControlsDistributeVerticallyCommand : ICommand
    {
    }
}
