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
    /// Extends ICommand without adding members, so a ControlsPageFocusNextMapCommand reference
    /// offers only ICommand calls; new on the interface creates
    /// ControlsPageFocusNextMapCommandClass through CoClass.
    /// </summary>
    [ComImport, Guid("FCA80E6E-BF68-479A-8777-65D6ACADE028"), CoClass(typeof(ControlsPageFocusNextMapCommandClass))]
    public interface ControlsPageFocusNextMapCommand : ICommand
    {
    }
}
