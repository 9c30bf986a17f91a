// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS;
using ESRI.ArcGIS.Controls;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.SystemUI;

namespace ESRI.ArcGIS.Controls
{
    /// <summary>
    /// ComImport marks this interface as defined in COM and identified by its Guid; CoClass lets
    /// callers write new ControlsGlobeNavigateTool() to get a ControlsGlobeNavigateToolClass usable
    /// wherever ICommand is expected.
    /// </summary>
    [ComImport, Guid("AC7F1A62-974A-4230-9A58-46256385EA15"), CoClass(typeof(ControlsGlobeNavigateToolClass))]
    public interface ControlsGlobeNavigateTool : ICommand
    {
    }
}
