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
    /// Read-only event argument object bound through the IUnknown vtable, so the Entry getter takes
    /// the first slot after IUnknown's three and CDBObjectID the next; swapping them breaks native
    /// callers.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("A6E67575-7406-4DAA-A188-E747F6E26111"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IProductLibraryEventArgs
    {
        IPCatEntry Entry { [return: MarshalAs(UnmanagedType.Interface)] get; }
        /// <summary>
        /// UID is the esriSystem class, so this getter returns an object that wraps the identifier
        /// rather than a raw Guid.
        /// </summary>
        ESRI.ArcGIS.esriSystem.UID CDBObjectID { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
    }
}
