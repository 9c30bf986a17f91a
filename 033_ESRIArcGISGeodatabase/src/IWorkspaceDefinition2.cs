/*
 * Holds workspace definition values that can be both read and written: workspace type, version
 * string, and two arrays of domains and children. Each accessor is its own native slot, filled in
 * declaration order with getter before setter, so adding or reordering members shifts every later
 * binding.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Geodatabase;

[ComImport]
[Guid("FB6B7E43-30F9-4C2F-9920-D145CE9F92DB")]
[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
public interface IWorkspaceDefinition2 : IWorkspaceDefinition
{
    [DispId(1610678272)]
    esriWorkspaceType WorkspaceType
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        get;

        [MethodImpl(MethodImplOptions.InternalCall)]
        [param: In]
        set;
    }

    /// <summary>
    /// Version travels as a BSTR in both directions, so a managed string is copied across on each
    /// get and set.
    /// </summary>
    [DispId(1610678274)]
    string Version
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        get;

        [MethodImpl(MethodImplOptions.InternalCall)]
        [param: In]
        [param: MarshalAs(UnmanagedType.BStr)]
        set;
    }

    /// <summary>
    /// Domains and Children are exchanged as IArray COM references; the setter passes a reference
    /// in rather than copying the elements on the managed side.
    /// </summary>
    [DispId(1610678276)]
    ESRI.ArcGIS.esriSystem.IArray Domains
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        get;

        [MethodImpl(MethodImplOptions.InternalCall)]
        [param: In]
        [param: MarshalAs(UnmanagedType.Interface)]
        set;
    }

    [DispId(1610678278)]
    ESRI.ArcGIS.esriSystem.IArray Children
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        get;

        [MethodImpl(MethodImplOptions.InternalCall)]
        [param: In]
        [param: MarshalAs(UnmanagedType.Interface)]
        set;
    }

}
