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
    /// Gives ICommand a separate COM interface GUID with no extra members, and CoClass routes new
    /// ControlsEditingSketchLengthCommand() to building a ControlsEditingSketchLengthCommandClass
    /// instance.
    /// </summary>
    [ComImport, Guid("A9628952-8949-40CD-B1F2-5A8CFD86CC79"), CoClass(typeof(ControlsEditingSketchLengthCommandClass))]
    public interface ControlsEditingSketchLengthCommand : ESRI.ArcGIS.SystemUI.ICommand
    {
    }
}
