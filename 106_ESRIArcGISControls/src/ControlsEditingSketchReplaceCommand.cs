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
    /// Extends ICommand without new members; ComImport plus CoClass turn new
    /// ControlsEditingSketchReplaceCommand() into construction of a
    /// ControlsEditingSketchReplaceCommandClass instance behind this interface.
    /// </summary>
    [ComImport, Guid("9AAF2097-ABE8-466D-9C5E-4C88AFC8333E"), CoClass(typeof(ControlsEditingSketchReplaceCommandClass))]
    public interface ControlsEditingSketchReplaceCommand : ESRI.ArcGIS.SystemUI.ICommand
    {
    }
}
