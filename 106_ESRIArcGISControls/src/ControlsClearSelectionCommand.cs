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
    /// Declares a COM-imported, memberless interface over ICommand; the CoClass attribute lets
    /// callers construct ControlsClearSelectionCommandClass by writing new
    /// ControlsClearSelectionCommand() against the interface type.
    /// </summary>
    [ComImport, Guid("A2D78574-3F5B-411D-8EA5-E8D042839693"), CoClass(typeof(ControlsClearSelectionCommandClass))]
    public interface ControlsClearSelectionCommand : ESRI.ArcGIS.SystemUI.ICommand
    {
    }
}
