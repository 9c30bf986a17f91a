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
    /// All members are read-only; each getter takes one vtable slot, in the order ID,
    /// ParentLayerID, SubLayers, so reordering them breaks the calls.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("12B7327C-1EF6-4E74-BB4F-0B5069368744"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IMapLayerInfo
    {
        int ID { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        int ParentLayerID { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// Returned as a COM interface pointer that the runtime wraps, not as a managed array; read
        /// its values through ILongArray.
        /// </summary>
        ESRI.ArcGIS.esriSystem.ILongArray SubLayers { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
    }
}
