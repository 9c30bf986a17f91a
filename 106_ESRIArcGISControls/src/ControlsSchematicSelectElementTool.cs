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
    /// Lets new ControlsSchematicSelectElementTool() create the
    /// ControlsSchematicSelectElementToolClass COM object through the CoClass attribute; it
    /// declares nothing of its own, so every call uses ICommand members.
    /// </summary>
    [ComImport, Guid("DBE1CAFE-220B-4FE6-99D6-89C2BCA84069"), CoClass(typeof(ControlsSchematicSelectElementToolClass))]
    public interface ControlsSchematicSelectElementTool : ICommand
    {
    }
}
