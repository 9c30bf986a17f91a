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
    /// Extends ICommand without new members; ComImport plus CoClass let callers write new
    /// ControlsGlobeLookAroundTool(), which the compiler binds to constructing a
    /// ControlsGlobeLookAroundToolClass instance typed as this interface.
    /// </summary>
    [ComImport, Guid("8E5806DF-E8C9-4A66-A181-CF30DEDE9525"), CoClass(typeof(ControlsGlobeLookAroundToolClass))]
    public interface ControlsGlobeLookAroundTool : ICommand
    {
    }
}
