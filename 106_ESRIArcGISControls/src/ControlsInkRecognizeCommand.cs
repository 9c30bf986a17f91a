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
    /// ComImport interface with its own Guid and an empty body over ICommand; new
    /// ControlsInkRecognizeCommand() yields a ControlsInkRecognizeCommandClass thanks to the
    /// CoClass attribute.
    /// </summary>
    [ComImport, Guid("846CE4B1-BB0A-47F6-AA4B-07FC572D0248"), CoClass(typeof(ControlsInkRecognizeCommandClass))]
    public interface ControlsInkRecognizeCommand : ICommand
    {
    }
}
