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
    /// Lets new ControlsUngroupCommand() create the ControlsUngroupCommandClass COM object through
    /// the CoClass attribute; the base is written fully qualified as SystemUI ICommand, and no
    /// members are added.
    /// </summary>
    [ComImport, Guid("D1F4A502-19E7-4742-8F87-5CC26F482914"), CoClass(typeof(ControlsUngroupCommandClass))]
    public interface ControlsUngroupCommand : global::ESRI.ArcGIS.SystemUI.ICommand
    {
    }
}
