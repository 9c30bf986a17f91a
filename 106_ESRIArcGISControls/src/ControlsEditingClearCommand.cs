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
    /// Declares a memberless COM interface over ICommand; because of the CoClass attribute, writing
    /// new ControlsEditingClearCommand() constructs ControlsEditingClearCommandClass.
    /// </summary>
    [ComImport, Guid("8B7D5C04-55DD-492A-B11E-3893AFA2A993"), CoClass(typeof(ControlsEditingClearCommandClass))]
    public interface ControlsEditingClearCommand : ICommand
    {
    }
}
