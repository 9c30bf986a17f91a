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
    /// Declares a memberless ICommand-derived COM interface; its CoClass attribute turns new
    /// ControlsEditingSnappingCommand() into construction of a ControlsEditingSnappingCommandClass
    /// instance.
    /// </summary>
    [ComImport, Guid("00F603EF-5431-4F5E-B0F7-61BC31462ABD"), CoClass(typeof(ControlsEditingSnappingCommandClass))]
    public interface ControlsEditingSnappingCommand : ICommand
    {
    }
}
