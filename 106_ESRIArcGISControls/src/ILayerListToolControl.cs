/*
 * Declares a hidden IUnknown-based COM interface whose only member, the read-only SelectedLayer,
 * returns an ILayer interface pointer.
 */
namespace ESRI.ArcGIS.Controls
{
    using ESRI.ArcGIS.Carto;
    using ESRI.ArcGIS.esriSystem;
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Security.Permissions;

    /// <summary>
    /// FHidden keeps the interface out of type-library browsers, but it is still bound by vtable
    /// slot.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FOleAutomation), Guid("9441B6B8-FFB3-4B18-9851-C2AF972442B9")]
    public interface ILayerListToolControl
    {
        [DispId(0x60010000)]
        ILayer SelectedLayer { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)] get; }
    }
}
