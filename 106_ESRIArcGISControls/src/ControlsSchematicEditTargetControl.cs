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
    /// Uses CoClass so that new ControlsSchematicEditTargetControl() builds a
    /// ControlsSchematicEditTargetControlClass object; the interface body is empty, and ICommand
    /// defines its members.
    /// </summary>
    [ComImport, Guid("A65E05FF-1937-4A63-BDC3-C17950173420"), CoClass(typeof(ControlsSchematicEditTargetControlClass))]
    public interface ControlsSchematicEditTargetControl : ICommand
    {
    }
}
