/*
 * Declares the COM interface of a workspace factory helper. It reports descriptive strings, a type
 * ID and the workspace type, and decides whether a path or a directory's file names hold a
 * workspace. OpenWorkspace turns a workspace string into an IPlugInWorkspaceHelper, and that
 * helper's OpenDataset in turn yields an IPlugInDatasetHelper. Calls go through vtable slots in
 * declaration order, so members must not be reordered.
 */
namespace ESRI.ArcGIS.Geodatabase{using System;using System.Runtime.CompilerServices;using System.Runtime.InteropServices;using ESRI.ArcGIS.esriSystem;[ComImport, TypeLibType(TypeLibTypeFlags.FOleAutomation), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("A5E6E3FC-3A5C-42E4-B058-273F3BC57734")]
public interface IPlugInWorkspaceFactoryHelper
{
[DispId(1610678272)]
string DataSourceName { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
[IndexerName("DatasetDescription"), DispId(1610678273)]
string this[[In] esriDatasetType DatasetType] { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
/// <summary>
/// This is a parameterized property declared as a method because it takes the plural flag.
/// SpecialName marks it as the getter.
/// </summary>
[MethodImpl(MethodImplOptions.InternalCall), SpecialName]
[return: MarshalAs(UnmanagedType.BStr)]
string get_WorkspaceDescription([In] bool plural);
[DispId(1610678275)]
UID WorkspaceFactoryTypeID { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
[DispId(1610678276)]
esriWorkspaceType WorkspaceType { [MethodImpl(MethodImplOptions.InternalCall)] get; }
[DispId(1610678277)]
bool CanSupportSQL { [MethodImpl(MethodImplOptions.InternalCall)] get; }
[MethodImpl(MethodImplOptions.InternalCall)]
bool IsWorkspace([In, MarshalAs(UnmanagedType.BStr)] string wksString);
[MethodImpl(MethodImplOptions.InternalCall)]
bool ContainsWorkspace([In, MarshalAs(UnmanagedType.BStr)] string parentDirectory, [In, MarshalAs(UnmanagedType.Interface)] IFileNames fileNames);
[MethodImpl(MethodImplOptions.InternalCall)]
[return: MarshalAs(UnmanagedType.BStr)]
string GetWorkspaceString([In, MarshalAs(UnmanagedType.BStr)] string parentDirectory, [In, MarshalAs(UnmanagedType.Interface)] IFileNames fileNames);
/// <summary>
/// Returns an interface pointer to the workspace helper for the given string. That string can come
/// from GetWorkspaceString, which takes the same parent directory and file names that
/// ContainsWorkspace checks.
/// </summary>
[MethodImpl(MethodImplOptions.InternalCall)]
[return: MarshalAs(UnmanagedType.Interface)]
IPlugInWorkspaceHelper OpenWorkspace([In, MarshalAs(UnmanagedType.BStr)] string wksString);
}
}
