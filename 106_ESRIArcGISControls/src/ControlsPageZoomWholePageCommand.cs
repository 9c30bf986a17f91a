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
    /// Gives ControlsPageZoomWholePageCommandClass a creatable interface: CoClass redirects new to
    /// that class, ComImport marks the type as defined in COM, and every member comes from the
    /// inherited ICommand.
    /// </summary>
    [ComImport, Guid("829A610E-A5B2-4891-84FB-B3E8D64144B0"), CoClass(typeof(ControlsPageZoomWholePageCommandClass))]
    public interface ControlsPageZoomWholePageCommand : ESRI.ArcGIS.SystemUI.ICommand
    {
    }
}
