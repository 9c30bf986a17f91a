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
    /// Declares an empty COM-imported ICommand interface; the CoClass attribute turns new
    /// ControlsSceneNarrowFOVCommand() into creating a ControlsSceneNarrowFOVCommandClass object.
    /// </summary>
    [ComImport, Guid("94D412BF-39BC-4D86-BB7D-5DE3D3F1AB5E"), CoClass(typeof(ControlsSceneNarrowFOVCommandClass))]
    public interface ControlsSceneNarrowFOVCommand : ICommand
    {
    }
}
