/*
 * Exposes a native collection of entry types by count and by index; the vtable binds Count before
 * Item, so that order must stay.
 */
namespace ESRI.PLTS.Framework.COM
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [Guid("074DAA9D-2174-4D0D-97B0-434C25FBE368"), ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeLibType(TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FNonExtensible)]
    public interface IPCatEntryTypeCollection : ICDBObjectCollection
    {
        [DispId(0x60010000)]
        int Count { [SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        /// <summary>
        /// lIndex travels as a 32-bit int by value. The valid range is set natively, and any
        /// failing HRESULT is raised as an exception.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IPCatEntryType Item([In] int lIndex);
    }
}
