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
    /// Adds nothing to ICommand but a COM identity; through the CoClass attribute, new
    /// ControlsAlignTopCommand() in C# constructs a ControlsAlignTopCommandClass and returns it as
    /// this interface.
    /// </summary>
    [ComImport, Guid("0C0FD7D1-4529-4CF8-A4C9-2B507FD8FE15"), CoClass(typeof(ControlsAlignTopCommandClass))]
    public interface ControlsAlignTopCommand : ESRI.ArcGIS.SystemUI.ICommand
    {
    }
}
