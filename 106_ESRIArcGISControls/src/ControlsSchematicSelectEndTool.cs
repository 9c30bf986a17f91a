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
    /// Lets new ControlsSchematicSelectEndTool() create the ControlsSchematicSelectEndToolClass COM
    /// object through the CoClass attribute; it declares nothing of its own, so every call uses
    /// ICommand members.
    /// </summary>
    [ComImport, Guid("BBA60E7A-56BB-4003-8FD1-28D548895C4C"), CoClass(typeof(ControlsSchematicSelectEndToolClass))]
    public interface ControlsSchematicSelectEndTool : ICommand
    {
    }
}
