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
    /// Declares a COM-imported interface deriving from ICommand with no extra members; the CoClass
    /// attribute makes new ControlsEditingSketchAbsoluteXYCommand() instantiate
    /// ControlsEditingSketchAbsoluteXYCommandClass.
    /// </summary>
    [ComImport, Guid("93A62CEB-6B8F-45E9-82E0-EB1EE69DC0CF"), CoClass(typeof(ControlsEditingSketchAbsoluteXYCommandClass))]
    public interface ControlsEditingSketchAbsoluteXYCommand : ICommand
    {
    }
}
