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
    /// Extends ICommand with no new members; through ComImport and CoClass, new
    /// ControlsEditingSnapMidpointCommand() builds a ControlsEditingSnapMidpointCommandClass
    /// object.
    /// </summary>
    [ComImport, Guid("15DBD502-213D-41DA-9316-882B802C1E5A"), CoClass(typeof(ControlsEditingSnapMidpointCommandClass))]
    public interface ControlsEditingSnapMidpointCommand : ICommand
    {
    }
}
