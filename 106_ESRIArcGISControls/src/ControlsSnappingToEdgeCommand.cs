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
    /// Lets new ControlsSnappingToEdgeCommand() create the ControlsSnappingToEdgeCommandClass COM
    /// object through the CoClass attribute; it declares nothing of its own, so every call uses
    /// ICommand members.
    /// </summary>
    [ComImport, Guid("8DB69AE0-C4AE-4581-A1A0-6A18C8790E9C"), CoClass(typeof(ControlsSnappingToEdgeCommandClass))]
    public interface ControlsSnappingToEdgeCommand : ICommand
    {
    }
}
