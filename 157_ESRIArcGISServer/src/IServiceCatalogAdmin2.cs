// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;

namespace ESRI.ArcGIS.Server
{
    /// <summary>
    /// Adds settable catalog contents and message settings to the catalog admin.
    /// ServiceDescriptions and ServiceFolders hold the array objects produced by
    /// CreateServiceDescriptionArray and CreateServiceFolderArray.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("2C5152F9-02B3-4EAF-964D-081AF2CDA346"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IServiceCatalogAdmin2 : IServiceCatalogAdmin
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)] IStringArray CreateServiceFolderArray();
        /// <summary>
        /// Has both a getter and a setter, so a caller can build an array with the factory, Add
        /// descriptions to it, and then assign it here.
        /// </summary>
        IServiceDescriptionArray ServiceDescriptions { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
        IStringArray ServiceFolders { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
        /// <summary>
        /// Takes esriServiceCatalogMessageFormatBin (0), esriServiceCatalogMessageFormatSoap (1) or
        /// esriServiceCatalogMessageFormatSoapOrBin (2), sent as the enum's underlying int.
        /// </summary>
        esriServiceCatalogMessageFormat MessageFormats { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        elteLixVersion MessageVersion { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
    }
}
