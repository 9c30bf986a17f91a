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
    /// Declares ControlsNudgeDownCommand as an ICommand with no extra members; because of CoClass,
    /// code can instantiate it directly, and the object created is a ControlsNudgeDownCommandClass.
    /// </summary>
    [ComImport, Guid("815A61D9-B9F4-4277-B5E2-B15DEFB4FAAD"), CoClass(typeof(ControlsNudgeDownCommandClass))]
    public interface ControlsNudgeDownCommand : ESRI.ArcGIS.SystemUI.ICommand
    {
    }
}
