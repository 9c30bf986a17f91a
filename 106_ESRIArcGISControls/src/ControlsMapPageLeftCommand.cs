// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Microsoft.Win32;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.SystemUI;
using ESRI.ArcGIS.Display;

namespace ESRI.ArcGIS.Controls
{
    /// <summary>
    /// Member-less ICommand interface marked ComImport; the CoClass attribute turns new
    /// ControlsMapPageLeftCommand() into construction of ControlsMapPageLeftCommandClass under this
    /// Guid.
    /// </summary>
    [ComImport, Guid("F1F21787-F93F-4FF7-ACB1-5C3AC9D526A3"), CoClass(typeof(ControlsMapPageLeftCommandClass))]
    public interface ControlsMapPageLeftCommand : ICommand
    {
    }
}
