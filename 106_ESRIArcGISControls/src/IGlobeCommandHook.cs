/*
 * Declares a one-member COM interface, bound through IUnknown, whose read-only Globe property
 * returns an IGlobe interface pointer.
 */
namespace ESRI.ArcGIS.Controls
{
    using ESRI.ArcGIS.esriSystem;
    using ESRI.ArcGIS.GlobeCore;
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Security.Permissions;

    [ComImport, TypeLibType(TypeLibTypeFlags.FOleAutomation), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("28FBF6C3-D50D-4748-96D9-D73E77456ACE")]
    public interface IGlobeCommandHook
    {
        /// <summary>
        /// The getter has no managed body; the runtime forwards the call to the native object.
        /// </summary>
        [DispId(0x60010000)]
        IGlobe Globe { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)] get; }
    }
}
