/*
 * Declares a read-only COM vtable view of one category in the network analysis window, exposing
 * the map layer and the network analysis class behind it as interface pointers.
 */
namespace ESRI.ArcGIS.Controls
{
    using ESRI.ArcGIS.Carto;
    using ESRI.ArcGIS.NetworkAnalyst;
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("90ED55F2-0F81-40AF-B37E-FC96479C974A"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IEngineNAWindowCategory
    {
        /// <summary>
        /// Both properties declare only getters, so a category's layer and class cannot be replaced
        /// through this interface.
        /// </summary>
        [DispId(0x60010000)]
        ILayer Layer { [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        [DispId(0x60010001)]
        INAClass NAClass { [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
    }
}
