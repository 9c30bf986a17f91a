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
    /// Declares a COM interface that inherits IToolBarDef with no added members; CoClass makes new
    /// ControlsEditingToolbar() create a ControlsEditingToolbarClass instance.
    /// </summary>
    [ComImport, Guid("EFEDBBE3-07CC-4BD0-B077-3F3F552E1459"), CoClass(typeof(ControlsEditingToolbarClass))]
    public interface ControlsEditingToolbar : IToolBarDef
    {
    }
}
