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
    /// Extends ICommand with no members of its own; because of CoClass, writing new
    /// ControlsGlobeFixedLineOfSightTool() constructs a ControlsGlobeFixedLineOfSightToolClass
    /// instance typed as this interface.
    /// </summary>
    [ComImport, Guid("3AF24422-754C-4530-98F7-83BC85D6FEFD"), CoClass(typeof(ControlsGlobeFixedLineOfSightToolClass))]
    public interface ControlsGlobeFixedLineOfSightTool : ESRI.ArcGIS.SystemUI.ICommand
    {
    }
}
