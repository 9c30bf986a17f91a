// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Server
{
    /// <summary>
    /// Builds service catalog output. Callers create description objects and arrays through this
    /// interface and ask it for catalog or per-service description documents, which come back as
    /// raw bytes.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("293B04CC-0F30-4B5C-9566-41ED382F4110"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IServiceCatalogAdmin
    {
        /// <summary>
        /// The byte[] return has no MarshalAs, so COM interop marshals it as a SAFEARRAY of bytes.
        /// Name and BaseURL go in as BSTRs.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        byte[] GetCatalogDescriptionDocument([In, MarshalAs(UnmanagedType.BStr)] string Name, [In, MarshalAs(UnmanagedType.BStr)] string BaseURL);
        [MethodImpl(MethodImplOptions.InternalCall)]
        byte[] GetDescriptionDocument([In, MarshalAs(UnmanagedType.BStr)] string Name, [In, MarshalAs(UnmanagedType.BStr)] string Type, [In, MarshalAs(UnmanagedType.BStr)] string URL);

        /// <summary>
        /// Returns an IServiceDescription to fill through its Name, Type and URL setters. It is
        /// then placed in an array from CreateServiceDescriptionArray with Add.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)] IServiceDescription CreateServiceDescription();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)] IServiceDescriptionArray CreateServiceDescriptionArray();
    }
}
