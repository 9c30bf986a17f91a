/*
 * Declares a vtable-only COM interface with one read-only property that returns a workspace name
 * object, marshaled as a COM interface pointer.
 */
using ESRI.ArcGIS.Geodatabase;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Schematic
{
    [Guid("905800BF-0FDF-4303-8C92-CFCD5AE5B79D")]
    [ComImport]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IWorkspaceNameHelper
    {
        [DispId(0x60010000)] IWorkspaceName WorkspaceName { [MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Interface)] get; }
    }
}
