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
    /// Declares an ICommand-derived COM interface with no members of its own, and CoClass makes new
    /// ControlsBringForwardCommand() build a ControlsBringForwardCommandClass object.
    /// </summary>
    [ComImport, Guid("FCFDAC78-56BE-4D43-842F-BC81A4DC92F4"), CoClass(typeof(ControlsBringForwardCommandClass))]
    public interface ControlsBringForwardCommand : ESRI.ArcGIS.SystemUI.ICommand
    {
    }
}
