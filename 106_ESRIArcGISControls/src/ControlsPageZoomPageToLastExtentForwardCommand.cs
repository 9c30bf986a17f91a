// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;
using ESRI.ArcGIS;
using ESRI.ArcGIS.SystemUI;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Controls;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Output;

namespace ESRI.ArcGIS.Controls
{
    /// <summary>
    /// Lets C# instantiate ControlsPageZoomPageToLastExtentForwardCommandClass through new on this
    /// interface; the empty body keeps ICommand as the whole contract, and COM recognises the
    /// interface by the identifier in Guid.
    /// </summary>
    [ComImport, Guid("56F78589-7481-4C69-A3F0-00CC31B10714"), CoClass(typeof(ControlsPageZoomPageToLastExtentForwardCommandClass))]
    public interface ControlsPageZoomPageToLastExtentForwardCommand : ESRI.ArcGIS.SystemUI.ICommand
    {
    }
}
