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
    /// Lets new ControlsZoomToSelectedCommand() create the ControlsZoomToSelectedCommandClass COM
    /// object through the CoClass attribute; the base is written fully qualified as SystemUI
    /// ICommand, and no members are added.
    /// </summary>
    [ComImport, Guid("CB8E3C46-8A47-4122-AEEA-5423A6654A21"), CoClass(typeof(ControlsZoomToSelectedCommandClass))]
    public interface ControlsZoomToSelectedCommand : global::ESRI.ArcGIS.SystemUI.ICommand
    {
    }
}
