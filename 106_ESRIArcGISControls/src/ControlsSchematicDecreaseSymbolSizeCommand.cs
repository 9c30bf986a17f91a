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
    /// Extends ICommand with no extra members, so a reference of this type exposes only ICommand
    /// calls; new on it constructs ControlsSchematicDecreaseSymbolSizeCommandClass through the
    /// CoClass attribute.
    /// </summary>
    [ComImport, Guid("517E84AB-14CC-4D59-B005-13E4306B5CE8"), CoClass(typeof(ControlsSchematicDecreaseSymbolSizeCommandClass))]
    public interface ControlsSchematicDecreaseSymbolSizeCommand : ICommand
    {
    }
}
