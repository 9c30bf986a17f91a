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
    /// The Guid attribute fixes the identifier COM uses for this empty extension of ICommand, and
    /// CoClass maps new ControlsNewFreeHandTool() onto creating a ControlsNewFreeHandToolClass
    /// object.
    /// </summary>
    [ComImport, Guid("2DE1E0EF-B884-41B0-8A0D-BD28A165B8CC"), CoClass(typeof(ControlsNewFreeHandToolClass))]
    public interface ControlsNewFreeHandTool : ESRI.ArcGIS.SystemUI.ICommand
    {
    }
}
