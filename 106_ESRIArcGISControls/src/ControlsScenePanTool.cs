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
    /// Declares a COM interop interface with no members beyond ICommand; CoClass makes new
    /// ControlsScenePanTool() create a ControlsScenePanToolClass instance typed as this interface.
    /// </summary>
    [ComImport, Guid("77A84B24-BF5C-4502-BD1D-7A9FD47ED4D7"), CoClass(typeof(ControlsScenePanToolClass))]
    public interface ControlsScenePanTool : ESRI.ArcGIS.SystemUI.ICommand
    {
    }
}
