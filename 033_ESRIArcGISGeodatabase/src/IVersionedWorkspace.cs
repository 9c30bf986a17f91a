/*
 * Finds a version by name, compresses the workspace, and lists all versions or returns the default
 * version, each call forwarded to the native object's vtable in declaration order.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Geodatabase;

[ComImport]
[Guid("1B256191-B380-11D1-9CE6-0000F8780619")]
[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
public interface IVersionedWorkspace
{
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    IVersion FindVersion([In][MarshalAs(UnmanagedType.BStr)] string Name);

    [MethodImpl(MethodImplOptions.InternalCall)]
    void Compress();
    /// <summary>
    /// The two getters follow the two methods, so they bind to the third and fourth native slots.
    /// </summary>
    IEnumVersionInfo Versions { [return: MarshalAs(UnmanagedType.Interface)] get; }
    IVersion DefaultVersion { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
}
