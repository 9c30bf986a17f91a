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
    /// Declares an empty COM-imported interface deriving from ICommand; new
    /// ControlsSchematicIncreaseSymbolSizeCommand() yields a
    /// ControlsSchematicIncreaseSymbolSizeCommandClass instance typed as this interface.
    /// </summary>
    [ComImport, Guid("0013593C-C7C1-4F84-9711-2E78556CFEBC"), CoClass(typeof(ControlsSchematicIncreaseSymbolSizeCommandClass))]
    public interface ControlsSchematicIncreaseSymbolSizeCommand : ICommand
    {
    }
}
