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
    /// Ties an empty ICommand-derived COM interface to ControlsMapManageBookmarksCommandClass, so
    /// new ControlsMapManageBookmarksCommand() constructs it; callers see only ICommand's inherited
    /// members.
    /// </summary>
    [ComImport, Guid("BDAD6CFF-3871-43A3-BE83-3B5AC49D8379"), CoClass(typeof(ControlsMapManageBookmarksCommandClass))]
    public interface ControlsMapManageBookmarksCommand : ICommand
    {
    }
}
