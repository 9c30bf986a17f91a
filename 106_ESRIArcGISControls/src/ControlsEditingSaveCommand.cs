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
    /// Declares a memberless COM interface over ICommand; new ControlsEditingSaveCommand() creates
    /// ControlsEditingSaveCommandClass because of the CoClass attribute.
    /// </summary>
    [ComImport, Guid("E125E753-4A80-4AFD-BA91-A9CDD6783A1F"), CoClass(typeof(ControlsEditingSaveCommandClass))]
    public interface ControlsEditingSaveCommand : ICommand
    {
    }
}
