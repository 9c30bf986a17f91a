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
    /// Exposes ICommand under its own COM interface GUID with no extra members, and the CoClass
    /// attribute makes new ControlsAlignLeftCommand() create a ControlsAlignLeftCommandClass
    /// object.
    /// </summary>
    [ComImport, Guid("1C5A1409-9DF4-4E82-871A-512B81B547E5"), CoClass(typeof(ControlsAlignLeftCommandClass))]
    public interface ControlsAlignLeftCommand : ESRI.ArcGIS.SystemUI.ICommand
    {
    }
}
