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
    /// Adds no members to ICommand; ComImport plus CoClass lets callers write new
    /// ControlsAlignMiddleCommand(), which the compiler binds to constructing
    /// ControlsAlignMiddleCommandClass.
    /// </summary>
    [ComImport, Guid("569B7C48-063C-4FD9-A0DC-2256D334A5D0"), CoClass(typeof(ControlsAlignMiddleCommandClass))]
    public interface ControlsAlignMiddleCommand : ESRI.ArcGIS.SystemUI.ICommand
    {
    }
}
