// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.Production.Engine
{
    /// <summary>
    /// Declares its full slot list itself, since a COM interop interface does not take over the
    /// slots of IPCatEntryCollection.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("E9DC4084-C2B9-4631-8BBE-B22375509D26"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IPCatProductCollection : IPCatEntryCollection
    {
        int Count
        {
        	get;
        }
        [return: MarshalAs(UnmanagedType.Interface)]
        IPCatEntry Entry([In] int lIndex);
        [return: MarshalAs(UnmanagedType.Interface)]
        IPCatProduct Item([In] int lIndex);
        /// <summary>
        /// Item and get_Item have the same signature but are separate slots, each called through
        /// its own vtable position.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        IPCatProduct get_Item(int lIndex);
        /// <summary>
        /// Add passes the product across as an interface pointer.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Add(IPCatProduct pPCatProduct);
    }
}
