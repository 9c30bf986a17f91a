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
    /// Declares an empty COM interface over IMenuDef; because of CoClass, writing new
    /// ControlsEditingSketchContextMenu() creates a ControlsEditingSketchContextMenuClass instance.
    /// </summary>
    [ComImport, Guid("D5FF9822-A973-4037-95D1-68F63136FF22"), CoClass(typeof(ControlsEditingSketchContextMenuClass))]
    public interface ControlsEditingSketchContextMenu : IMenuDef
    {
    }
}
