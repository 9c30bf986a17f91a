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
    /// Declares an empty COM interface over ICommand whose Guid identifies it in interop casts,
    /// while CoClass routes new ControlsAlignRightCommand() to ControlsAlignRightCommandClass.
    /// </summary>
    [ComImport, Guid("20FB6DAC-CA25-468D-ABCA-FE22810F7B7B"), CoClass(typeof(ControlsAlignRightCommandClass))]
    public interface ControlsAlignRightCommand : ESRI.ArcGIS.SystemUI.ICommand
    {
    }
}
