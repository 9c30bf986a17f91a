// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.SystemUI;
using ESRI.ArcGIS;
using ESRI.ArcGIS.esriSystem;

namespace ESRI.ArcGIS.Controls
{
    /// <summary>
    /// Declares an empty COM interface on the fully qualified SystemUI ICommand; through CoClass,
    /// new ControlsMapClearMapRotationCommand() constructs ControlsMapClearMapRotationCommandClass,
    /// identified to COM by this Guid.
    /// </summary>
    [ComImport, Guid("18BCDB31-62E8-42A8-B679-6FC8747D1624"), CoClass(typeof(ControlsMapClearMapRotationCommandClass))]
    public interface ControlsMapClearMapRotationCommand : ESRI.ArcGIS.SystemUI.ICommand
    {
    }
}
