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
    /// Adds nothing to ICommand but a COM interface GUID; via CoClass, new
    /// ControlsEditingSketchChangeLengthCommand() constructs a
    /// ControlsEditingSketchChangeLengthCommandClass object behind this interface.
    /// </summary>
    [ComImport, Guid("9C14E382-8AA3-4BC9-AAC4-7E4E2B48CF36"), CoClass(typeof(ControlsEditingSketchChangeLengthCommandClass))]
    public interface ControlsEditingSketchChangeLengthCommand : ICommand
    {
    }
}
