// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;

namespace ESRI.ArcGIS.Server
{
    /// <summary>
    /// Adds status queries, folder browsing, system properties and extension type listing to the
    /// manager. Folder-based calls take a folder name string: GetFolders returns folder names as an
    /// IEnumBSTR, GetConfigurationInfosEx lists configurations for a folder, and get_FolderInfo
    /// returns a folder's IPropertySet.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("1B823855-8AEA-41A3-9C6C-395784A50E27"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IServerObjectManager2 : IServerObjectManager
    {
        /// <summary>
        /// Uses the same name and type key as GetConfigurationInfo and returns the status wrapper
        /// rather than the summary.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)] IServerObjectConfigurationStatus GetConfigurationStatus([In, MarshalAs(UnmanagedType.BStr)] string Name, [In, MarshalAs(UnmanagedType.BStr)] string TypeName);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)] IEnumServerObjectConfigurationInfo GetConfigurationInfosEx([In, MarshalAs(UnmanagedType.BStr)] string FolderName);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)] IEnumBSTR GetFolders([In, MarshalAs(UnmanagedType.BStr)] string FolderName);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)] IPropertySet get_FolderInfo([In, MarshalAs(UnmanagedType.BStr)] string FolderName);
        /// <summary>
        /// SystemInfo takes no argument, so it is declared as a property, unlike get_FolderInfo,
        /// which needs a folder name.
        /// </summary>
        IPropertySet SystemInfo { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        /// <summary>
        /// Takes a server object type name, such as the TypeName an IServerObject reports, and
        /// returns the extension types for it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)] IEnumServerObjectExtensionTypeInfo GetExtensionTypeInfos([In, MarshalAs(UnmanagedType.BStr)] string ServerObjectTypeName);
    }
}
