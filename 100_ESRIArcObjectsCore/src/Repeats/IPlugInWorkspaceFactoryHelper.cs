/*
 * Declares the COM interface for a plug-in workspace factory. It reports its workspace type, tests
 * a string or a directory's file names for a workspace, builds the workspace string, and opens
 * that string as an IPlugInWorkspaceHelper, which the next interface defines.
 */
namespace ESRI.ArcObjects.Core
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [TypeLibType(TypeLibTypeFlags.FOleAutomation), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("A5E6E3FC-3A5C-42E4-B058-273F3BC57734"), ComImport]
    public interface IPlugInWorkspaceFactoryHelper
    {
        [DispId(0x60010004)]
        esriWorkspaceType WorkspaceType { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool IsWorkspace([MarshalAs(UnmanagedType.BStr), In] string wksString);
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool ContainsWorkspace([MarshalAs(UnmanagedType.BStr), In] string parentDirectory, [MarshalAs(UnmanagedType.Interface), In] IFileNames FileNames);
        /// <summary>
        /// The returned BSTR is the same type of string that IsWorkspace and OpenWorkspace accept
        /// as wksString.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        string GetWorkspaceString([MarshalAs(UnmanagedType.BStr), In] string parentDirectory, [MarshalAs(UnmanagedType.Interface), In] IFileNames FileNames);
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        IPlugInWorkspaceHelper OpenWorkspace([MarshalAs(UnmanagedType.BStr), In] string wksString);
    }
}
