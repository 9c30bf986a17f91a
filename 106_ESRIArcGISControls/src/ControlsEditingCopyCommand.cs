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
    /// Extends ICommand with no new members; ComImport and CoClass let new
    /// ControlsEditingCopyCommand() create a ControlsEditingCopyCommandClass instance.
    /// </summary>
    [ComImport, Guid("DDA26E7C-2347-4F90-A357-C18CC769C1AA"), CoClass(typeof(ControlsEditingCopyCommandClass))]
    public interface ControlsEditingCopyCommand : ICommand
    {
    }
}
