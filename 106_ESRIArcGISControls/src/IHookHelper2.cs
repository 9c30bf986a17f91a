/*
 * Declares an IUnknown-based COM interface with one read-only property that returns an
 * IExtensionManager interface pointer.
 */
namespace ESRI.ArcGIS.Controls
{
    using ESRI.ArcGIS.esriSystem;
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Security.Permissions;

    [ComImport, Guid("80BFC77A-278C-441C-8760-0EF7B2BE65C5"), TypeLibType(TypeLibTypeFlags.FOleAutomation), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IHookHelper2
    {
        /// <summary>
        /// The getter is runtime-implemented and forwards through the native object's vtable.
        /// </summary>
        [DispId(0x60010000)]
        IExtensionManager ExtensionManager { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)] get; }
    }
}
