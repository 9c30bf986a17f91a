// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.esriSystem;
using System.ComponentModel;
using ESRI.ArcGIS.Controls;
using ESRI.ArcGIS.SystemUI;

namespace ESRI.ArcGIS.Controls
{
    /// <summary>
    /// ComImport interface inheriting ICommand with no additions; because of CoClass, new
    /// ControlsMapFullExtentCommand() creates a ControlsMapFullExtentCommandClass, and COM
    /// recognises the interface by the Guid given here.
    /// </summary>
    [ComImport, Guid("75F55F50-0771-4BD4-9989-7A451608C645"), CoClass(typeof(ControlsMapFullExtentCommandClass))]
    public interface ControlsMapFullExtentCommand : ICommand
    {
    }
}
