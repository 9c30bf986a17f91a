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
    /// Creates a ControlsSceneFlyToolClass object when new is used on this interface, and declares
    /// nothing beyond the ICommand members it inherits.
    /// </summary>
    [ComImport, Guid("329262A0-40E6-4560-8220-4B35AEC08072"), CoClass(typeof(ControlsSceneFlyToolClass))]
    public interface ControlsSceneFlyTool : ICommand
    {
    }
}
