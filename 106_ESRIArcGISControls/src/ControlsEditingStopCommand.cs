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
    /// Declares an empty COM interface over ICommand; because of CoClass, writing new
    /// ControlsEditingStopCommand() constructs ControlsEditingStopCommandClass.
    /// </summary>
    [ComImport, Guid("A37E2009-99B5-4C1B-8160-244422A4ABEB"), CoClass(typeof(ControlsEditingStopCommandClass))]
    public interface ControlsEditingStopCommand : ICommand
    {
    }
}
