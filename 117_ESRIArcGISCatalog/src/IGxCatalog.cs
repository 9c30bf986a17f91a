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
    /// Exposes the catalog's selection, folder connections, change notifications and name lookups
    /// as a COM interface. Because it is InterfaceIsIUnknown, member order fixes the vtable slots,
    /// so reordering or inserting members would call the wrong native functions.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("96C723A9-063E-414B-9DE9-BBB43B3BA92D"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IGxCatalog
    {
        /// <summary>
        /// Read-only, since only a getter is declared. The value comes back as a COM interface
        /// pointer.
        /// </summary>
        IGxSelection Selection { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        [MethodImpl(MethodImplOptions.InternalCall)]
        void Close();

        /// <summary>
        /// The folder path is passed as a BSTR, and the result comes back as an IGxFolder
        /// interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IGxFolder ConnectFolder([In, MarshalAs(UnmanagedType.BStr)] string folderPath);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void DisconnectFolder([In, MarshalAs(UnmanagedType.BStr)] string folderPath);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void ObjectAdded([In, MarshalAs(UnmanagedType.Interface)] IGxObject gxObject);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void ObjectDeleted([In, MarshalAs(UnmanagedType.Interface)] IGxObject gxObject);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void ObjectChanged([In, MarshalAs(UnmanagedType.Interface)] IGxObject gxObject);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void ObjectRefreshed([In, MarshalAs(UnmanagedType.Interface)] IGxObject gxObject);

        /// <summary>
        /// The full name is returned as a BSTR, which interop turns into a managed string.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string ConstructFullName([In, MarshalAs(UnmanagedType.Interface)] IGxObject gxObject);

        /// <summary>
        /// The result is marshaled as a VARIANT, so it arrives typed as object. numFound is an out
        /// count the caller reads after the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetObjectFromFullName([In, MarshalAs(UnmanagedType.BStr)] string FullName, out int numFound);
    }
}
