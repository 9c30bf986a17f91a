// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ArcGIS.Carto
{
    /// <summary>
    /// Each property takes two vtable slots, getter then setter, so the four slots follow IUnknown
    /// in this declaration order.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("6A130C51-43AE-4EAE-8CE3-027A5E599BD1"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ISelectionEnvironment
    {
        /// <summary>
        /// Reordering these two properties would swap which native accessors get called.
        /// </summary>
        esriSelectionResultEnum CombinationMethod { get; set; }
        esriSpatialRelEnum AreaSelectionMethod { get; set; }
    }
}
