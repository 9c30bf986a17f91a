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
    /// Declares an empty ICommand-derived COM interface, and CoClass makes new
    /// ControlsEditingSketchPropertiesCommand() create a
    /// ControlsEditingSketchPropertiesCommandClass object typed as this interface.
    /// </summary>
    [ComImport, Guid("FC969DB1-5C84-4119-8F6D-BAAFA6AE7380"), CoClass(typeof(ControlsEditingSketchPropertiesCommandClass))]
    public interface ControlsEditingSketchPropertiesCommand : ESRI.ArcGIS.SystemUI.ICommand
    {
    }
}
