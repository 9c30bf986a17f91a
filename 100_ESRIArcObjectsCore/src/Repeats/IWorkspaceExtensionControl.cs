/*
 * Declares two COM calls for a workspace extension. Init hands over an IWorkspaceHelper, and
 * Shutdown takes no arguments and returns nothing.
 */
namespace ESRI.ArcObjects.Core
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("DA10C1C0-09A3-11D4-9FAA-00C04F6BDF0C"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IWorkspaceExtensionControl
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Init([In, MarshalAs(UnmanagedType.Interface)] IWorkspaceHelper pWorkspaceHelper);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Shutdown();
    }
}
