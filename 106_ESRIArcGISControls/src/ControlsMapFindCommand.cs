// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.SystemUI;
using ESRI.ArcGIS;
using ESRI.ArcGIS.esriSystem;

namespace ESRI.ArcGIS.Controls
{
    /// <summary>
    /// Exposes only the explicitly qualified ICommand contract; the ComImport and Guid attributes
    /// mark it as COM, and CoClass turns new ControlsMapFindCommand() into
    /// ControlsMapFindCommandClass construction.
    /// </summary>
    [ComImport, Guid("18698B88-E09B-4F8F-9C25-B917676E51C3"), CoClass(typeof(ControlsMapFindCommandClass))]
    public interface ControlsMapFindCommand : ESRI.ArcGIS.SystemUI.ICommand
    {
    }
}
