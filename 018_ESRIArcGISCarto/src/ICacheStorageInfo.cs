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
    /// IUnknown-based; the get and set for StorageFormat come first and PacketSize follows, and
    /// that declaration order fixes the native vtable slots, so reordering members breaks calls.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("AA7019E9-F341-4FFB-9039-C025631A6427"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ICacheStorageInfo
    {
        esriMapCacheStorageFormat StorageFormat
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        /// <summary>
        /// PacketSize is a plain int passed by value; the setter's [In] makes its marshaling
        /// one-way, into the COM object.
        /// </summary>
        int PacketSize
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }
    }
}
