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
    /// Lets callers create ControlsNewRectangleToolClass by writing new ControlsNewRectangleTool();
    /// the interface itself adds only its Guid and the ICommand members it inherits.
    /// </summary>
    [ComImport, Guid("F3B4AA30-8C22-4180-9EF0-580E5E6ADFD5"), CoClass(typeof(ControlsNewRectangleToolClass))]
    public interface ControlsNewRectangleTool : ESRI.ArcGIS.SystemUI.ICommand
    {
    }
}
