// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.SystemUI;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.Controls
{
    /// <summary>
    /// Declares a menu-definition interface that inherits IMenuDef and adds nothing, so code typed
    /// against it reaches only IMenuDef members; new ControlsNetworkAnalystSolverMenu() creates
    /// ControlsNetworkAnalystSolverMenuClass through CoClass.
    /// </summary>
    [ComImport, Guid("CB383252-F9E2-4D66-8644-E555DE2A2BAF"), CoClass(typeof(ControlsNetworkAnalystSolverMenuClass))]
    public interface ControlsNetworkAnalystSolverMenu : ESRI.ArcGIS.SystemUI.IMenuDef
    {
    }
}
