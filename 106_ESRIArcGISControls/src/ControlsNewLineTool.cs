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
    /// Carries ICommand's members unchanged under its own interface identifier; new on it compiles
    /// only because CoClass, together with ComImport, names ControlsNewLineToolClass as the type to
    /// create.
    /// </summary>
    [ComImport, Guid("A2F9C60D-42C4-4F96-89C4-F4E82A6E93C1"), CoClass(typeof(ControlsNewLineToolClass))]
    public interface ControlsNewLineTool : ESRI.ArcGIS.SystemUI.ICommand
    {
    }
}
