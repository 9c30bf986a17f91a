/*
 * Extends the category view with a DataLayer getter, adding the category's data layer to the layer
 * and network analysis class it already exposes.
 */
namespace ESRI.ArcGIS.Controls
{
    using ESRI.ArcGIS.Carto;
    using ESRI.ArcGIS.NetworkAnalyst;
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, TypeLibType(TypeLibTypeFlags.FOleAutomation), Guid("9712704F-1D88-4B86-88F9-CD2AB9234BBE"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IEngineNAWindowCategory2 : IEngineNAWindowCategory
    {
        /// <summary>
        /// Layer and NAClass are redeclared first, in the base order, because a managed COM vtable
        /// interface does not inherit its base's slots, and DataLayer then lands in the next slot.
        /// </summary>
        [DispId(0x60010000)]
        ILayer Layer { [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        [DispId(0x60010001)]
        INAClass NAClass { [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        [DispId(0x60020000)]
        IDataLayer DataLayer { [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
    }
}
