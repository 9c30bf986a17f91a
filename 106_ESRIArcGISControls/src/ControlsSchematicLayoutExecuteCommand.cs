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
    /// Lets new ControlsSchematicLayoutExecuteCommand() create
    /// ControlsSchematicLayoutExecuteCommandClass through CoClass, while the empty body leaves
    /// ICommand as everything callable.
    /// </summary>
    [ComImport, Guid("24C3A3BB-64E6-440D-84F1-F75DF56FDE08"), CoClass(typeof(ControlsSchematicLayoutExecuteCommandClass))]
    public interface ControlsSchematicLayoutExecuteCommand : ICommand
    {
    }
}
