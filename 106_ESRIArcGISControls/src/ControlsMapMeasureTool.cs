// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Microsoft.Win32;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.SystemUI;
using ESRI.ArcGIS.Display;

namespace ESRI.ArcGIS.Controls
{
    /// <summary>
    /// CoClass maps new ControlsMapMeasureTool() onto ControlsMapMeasureToolClass; the interface is
    /// ComImport with its own Guid and adds no members to ICommand.
    /// </summary>
    [ComImport, Guid("62B7F60A-A4CB-4406-93B8-1C25A616A2FF"), CoClass(typeof(ControlsMapMeasureToolClass))]
    public interface ControlsMapMeasureTool : ICommand
    {
    }
}
