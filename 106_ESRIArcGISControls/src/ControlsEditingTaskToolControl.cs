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
    /// Declares a COM-imported interface inheriting only ICommand, and CoClass binds new
    /// ControlsEditingTaskToolControl() to constructing a ControlsEditingTaskToolControlClass
    /// object.
    /// </summary>
    [ComImport, Guid("C4E29085-BB3B-499C-9A21-75323698855E"), CoClass(typeof(ControlsEditingTaskToolControlClass))]
    public interface ControlsEditingTaskToolControl : ICommand
    {
    }
}
