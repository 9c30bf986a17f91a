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
    /// Declares a COM-imported interface deriving from ICommand with no added members; the CoClass
    /// attribute lets callers write new ControlsEditingSketchFinishSquareCommand() to construct
    /// ControlsEditingSketchFinishSquareCommandClass.
    /// </summary>
    [ComImport, Guid("E505B62F-BEFD-4270-A058-B3CC9D3BD81C"), CoClass(typeof(ControlsEditingSketchFinishSquareCommandClass))]
    public interface ControlsEditingSketchFinishSquareCommand : ESRI.ArcGIS.SystemUI.ICommand
    {
    }
}
