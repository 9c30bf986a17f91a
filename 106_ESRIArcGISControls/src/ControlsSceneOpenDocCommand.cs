// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.SystemUI;

namespace ESRI.ArcGIS.Controls
{
    /// <summary>
    /// Extends ICommand with nothing added; construction through new yields
    /// ControlsSceneOpenDocCommandClass, and casting a COM object to this type asks it for the
    /// Guid's identifier.
    /// </summary>
    [ComImport, Guid("944B220C-8FE8-4B45-85D3-F4C1807FA2E8"), CoClass(typeof(ControlsSceneOpenDocCommandClass))]
    public interface ControlsSceneOpenDocCommand : ICommand
    {
    }
}
