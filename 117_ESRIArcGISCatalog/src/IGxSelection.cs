// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ArcGIS.Catalog
{
    /// <summary>
    /// Read-only view of a selection through three getters: Location and FirstObject return
    /// IGxObject pointers, and Count returns an int. They occupy vtable slots in the order
    /// declared, so that order must be kept.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("828BC1EE-526B-49F8-8E12-701EC9EFEAFA"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IGxSelection
    {
        IGxObject Location { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        /// <summary>
        /// A 32-bit count, read from the COM object on each access rather than stored on the
        /// managed side.
        /// </summary>
        int Count { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        IGxObject FirstObject { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
    }
}
