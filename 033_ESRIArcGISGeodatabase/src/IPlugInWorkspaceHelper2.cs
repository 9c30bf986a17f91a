/*
 * Declares a second workspace helper interface with three read-only capability flags: whether
 * indexes can be added or deleted, and whether the workspace is read-only. Its slot order follows
 * declaration order.
 */
namespace ESRI.ArcGIS.Geodatabase{using System;using System.Runtime.CompilerServices;using System.Runtime.InteropServices;[ComImport, Guid("D4CE2DB3-E5D8-4ABA-B11E-39D47646339D"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
public interface IPlugInWorkspaceHelper2
{
[DispId(1610678272)]
bool CanAddIndex { [MethodImpl(MethodImplOptions.InternalCall)] get; }
[DispId(1610678273)]
bool CanDeleteIndex { [MethodImpl(MethodImplOptions.InternalCall)] get; }
[DispId(1610678274)]
bool IsReadOnly { [MethodImpl(MethodImplOptions.InternalCall)] get; }
}
}
