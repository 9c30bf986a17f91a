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
    /// Gives ICommand its own interface identifier through Guid and adds no members; new
    /// ControlsSceneFullExtentCommand() constructs ControlsSceneFullExtentCommandClass through
    /// CoClass.
    /// </summary>
    [ComImport, Guid("6892C3A5-FD8F-4253-9005-C2B360103ED3"), CoClass(typeof(ControlsSceneFullExtentCommandClass))]
    public interface ControlsSceneFullExtentCommand : ICommand
    {
    }
}
