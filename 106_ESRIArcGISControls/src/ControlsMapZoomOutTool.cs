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
    /// Empty ICommand-derived COM interface; CoClass makes new ControlsMapZoomOutTool() create a
    /// ControlsMapZoomOutToolClass object, and the Guid identifies the interface to COM.
    /// </summary>
    [ComImport, Guid("A99147D6-8BF2-4590-8F27-E081230361DD"), CoClass(typeof(ControlsMapZoomOutToolClass))]
    public interface ControlsMapZoomOutTool : ICommand
    {
    }
}
