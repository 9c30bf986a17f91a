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
    /// Lets new ControlsSchematicSelectRootTool() create the ControlsSchematicSelectRootToolClass
    /// COM object through the CoClass attribute; it declares nothing of its own, so every call uses
    /// ICommand members.
    /// </summary>
    [ComImport, Guid("554A1D42-1CFF-4B92-804C-121E24D3B993"), CoClass(typeof(ControlsSchematicSelectRootToolClass))]
    public interface ControlsSchematicSelectRootTool : ICommand
    {
    }
}
