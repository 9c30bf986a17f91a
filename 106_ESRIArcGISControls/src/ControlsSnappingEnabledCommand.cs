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
    /// Lets new ControlsSnappingEnabledCommand() create the ControlsSnappingEnabledCommandClass COM
    /// object through the CoClass attribute; it declares nothing of its own, so every call uses
    /// ICommand members.
    /// </summary>
    [ComImport, Guid("0AE802A3-CD00-4624-9E6F-83784FD77FE5"), CoClass(typeof(ControlsSnappingEnabledCommandClass))]
    public interface ControlsSnappingEnabledCommand : ICommand
    {
    }
}
