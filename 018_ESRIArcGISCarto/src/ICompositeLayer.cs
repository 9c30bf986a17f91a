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
    /// Exposes a count and per-index access to ILayer items, dispatched by vtable slot in the order
    /// declared here.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("3E9BB7A5-7502-4619-A3C5-37283CF6D1A1"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ICompositeLayer
    {
        int Count { get; }
        /// <summary>
        /// Declared as a method, not an indexer, so callers write get_Layer(i).
        /// </summary>
        ILayer get_Layer(int Index);
    }
}
