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
    /// Lets new ControlsSnappingToEndCommand() create the ControlsSnappingToEndCommandClass COM
    /// object through the CoClass attribute; it declares nothing of its own, so every call uses
    /// ICommand members.
    /// </summary>
    [ComImport, Guid("2BF291A7-C820-43F3-A489-43DF80E251B0"), CoClass(typeof(ControlsSnappingToEndCommandClass))]
    public interface ControlsSnappingToEndCommand : ICommand
    {
    }
}
