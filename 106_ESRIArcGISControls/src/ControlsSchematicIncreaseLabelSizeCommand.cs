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
    /// Adds nothing to ICommand but its own Guid; because CoClass names
    /// ControlsSchematicIncreaseLabelSizeCommandClass, code can construct this interface directly
    /// with new.
    /// </summary>
    [ComImport, Guid("04ABA06E-5BA9-41E7-8A25-F708FE7F2252"), CoClass(typeof(ControlsSchematicIncreaseLabelSizeCommandClass))]
    public interface ControlsSchematicIncreaseLabelSizeCommand : ICommand
    {
    }
}
