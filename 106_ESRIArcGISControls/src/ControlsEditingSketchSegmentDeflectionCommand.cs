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
    /// Declares a COM-imported interface inheriting ICommand with no members of its own; CoClass
    /// makes new ControlsEditingSketchSegmentDeflectionCommand() instantiate
    /// ControlsEditingSketchSegmentDeflectionCommandClass, returned as this interface.
    /// </summary>
    [ComImport, Guid("C1715D1E-BCD2-485F-A989-BF616F89A0B5"), CoClass(typeof(ControlsEditingSketchSegmentDeflectionCommandClass))]
    public interface ControlsEditingSketchSegmentDeflectionCommand : ESRI.ArcGIS.SystemUI.ICommand
    {
    }
}
