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
    /// Gives ICommand its own COM identity with no new members; new
    /// ControlsEditingSketchDeltaXYCommand() builds a ControlsEditingSketchDeltaXYCommandClass
    /// through the CoClass attribute.
    /// </summary>
    [ComImport, Guid("6E336CBF-CE6D-446B-9F13-43172F885B6B"), CoClass(typeof(ControlsEditingSketchDeltaXYCommandClass))]
    public interface ControlsEditingSketchDeltaXYCommand : ICommand
    {
    }
}
