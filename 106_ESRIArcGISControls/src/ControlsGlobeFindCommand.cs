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
    /// Declares an empty ICommand-derived COM interface, and its CoClass attribute makes new
    /// ControlsGlobeFindCommand() build a ControlsGlobeFindCommandClass object behind this
    /// interface.
    /// </summary>
    [ComImport, Guid("860FEF36-0BFB-4B8F-A651-F2AB45ACF808"), CoClass(typeof(ControlsGlobeFindCommandClass))]
    public interface ControlsGlobeFindCommand : ESRI.ArcGIS.SystemUI.ICommand
    {
    }
}
