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
    /// Lets new ControlsUndoCommand() create the ControlsUndoCommandClass COM object through the
    /// CoClass attribute; the base is written fully qualified as SystemUI ICommand, and no members
    /// are added.
    /// </summary>
    [ComImport, Guid("B2C8E111-B1DC-43E7-B87C-E333172125C8"), CoClass(typeof(ControlsUndoCommandClass))]
    public interface ControlsUndoCommand : global::ESRI.ArcGIS.SystemUI.ICommand
    {
    }
}
