// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.SystemUI;
using ESRI.ArcGIS.esriSystem;
using System.ComponentModel;
using System.Runtime;
using System.Runtime.Versioning;

namespace ESRI.ArcGIS.Controls
{
    /// <summary>
    /// Declares an ICommand-derived interface without members of its own; CoClass maps new
    /// ControlsSceneExpandFOVCommand() to ControlsSceneExpandFOVCommandClass, and the Guid is what
    /// COM is asked for when casting to it.
    /// </summary>
    [ComImport, Guid("83ED0752-AADE-416C-BB6B-E0C2E457B217"), CoClass(typeof(ControlsSceneExpandFOVCommandClass))]
    public interface ControlsSceneExpandFOVCommand : ESRI.ArcGIS.SystemUI.ICommand
    {
    }
}
