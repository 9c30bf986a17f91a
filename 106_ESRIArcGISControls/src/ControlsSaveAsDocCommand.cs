// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.SystemUI;
using ESRI.ArcGIS.esriSystem;
using System.ComponentModel;
using System.Runtime;
using System.Runtime.Versioning;

namespace ESRI.ArcGIS.Controls
{
    /// <summary>
    /// Carries no implementation, since ComImport marks it as defined by COM; new
    /// ControlsSaveAsDocCommand() creates ControlsSaveAsDocCommandClass, and the object is used
    /// through the ICommand members this interface inherits.
    /// </summary>
    [ComImport, Guid("F33E3E6C-61F0-4279-8808-77005FCFE8ED"), CoClass(typeof(ControlsSaveAsDocCommandClass))]
    public interface ControlsSaveAsDocCommand : ESRI.ArcGIS.SystemUI.ICommand
    {
    }
}
