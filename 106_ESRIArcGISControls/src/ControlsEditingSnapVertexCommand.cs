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
    /// Gives ICommand a separate COM identity with no members of its own; new
    /// ControlsEditingSnapVertexCommand() creates ControlsEditingSnapVertexCommandClass because of
    /// CoClass.
    /// </summary>
    [ComImport, Guid("A2608D63-FFD6-4421-8B7C-F93AC8A08E19"), CoClass(typeof(ControlsEditingSnapVertexCommandClass))]
    public interface ControlsEditingSnapVertexCommand : ICommand
    {
    }
}
