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
    /// Declares an empty ComImport interface inheriting ICommand; writing new
    /// ControlsSceneSelectGraphicsTool() compiles into creating
    /// ControlsSceneSelectGraphicsToolClass, and the Guid identifies the interface to COM.
    /// </summary>
    [ComImport, Guid("2966F5B1-69B5-47B4-9850-93489BF87ACC"), CoClass(typeof(ControlsSceneSelectGraphicsToolClass))]
    public interface ControlsSceneSelectGraphicsTool : ESRI.ArcGIS.SystemUI.ICommand
    {
    }
}
