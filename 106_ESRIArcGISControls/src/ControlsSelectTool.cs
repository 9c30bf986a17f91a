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
    /// Lets new ControlsSelectTool() create the ControlsSelectToolClass COM object through the
    /// CoClass attribute; it declares nothing of its own, so every call uses ICommand members.
    /// </summary>
    [ComImport, Guid("A4775315-E8C1-488B-908D-CA0171755167"), CoClass(typeof(ControlsSelectToolClass))]
    public interface ControlsSelectTool : ICommand
    {
    }
}
