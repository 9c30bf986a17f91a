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
    /// Lets callers write new ControlsSchematicLayoutPropertiesCommand(), which the compiler turns
    /// into creating the ControlsSchematicLayoutPropertiesCommandClass COM object; no members are
    /// added, so all calls go through ICommand.
    /// </summary>
    [ComImport, Guid("EEC7E60B-7001-4902-A61F-38C3EC593C14"), CoClass(typeof(ControlsSchematicLayoutPropertiesCommandClass))]
    public interface ControlsSchematicLayoutPropertiesCommand : ICommand
    {
    }
}
