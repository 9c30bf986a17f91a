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
    /// Uses CoClass so that new ControlsPageFocusPreviousMapCommand() constructs
    /// ControlsPageFocusPreviousMapCommandClass; the interface has no body and identifies itself to
    /// COM by its Guid.
    /// </summary>
    [ComImport, Guid("6607D338-7211-4B03-AB19-5A2A5AF1F08F"), CoClass(typeof(ControlsPageFocusPreviousMapCommandClass))]
    public interface ControlsPageFocusPreviousMapCommand : ICommand
    {
    }
}
