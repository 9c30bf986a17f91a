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
    /// Unlike the command interfaces here, this one derives from IToolBarDef; new
    /// ControlsGlobeRotateToolbar() creates a ControlsGlobeRotateToolbarClass through CoClass and
    /// exposes only IToolBarDef members.
    /// </summary>
    [ComImport, Guid("86D86D32-A70A-49EC-ABF0-C1ECFAB879C3"), CoClass(typeof(ControlsGlobeRotateToolbarClass))]
    public interface ControlsGlobeRotateToolbar : IToolBarDef
    {
    }
}
