/*
 * Declares the COM vtable interface for a native list of AOI entries, repeating the base
 * collection's Count and Entry slots before the typed accessors so every position lines up with
 * the native interface.
 */
namespace ESRI.Production.Engine
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [Guid("A2E1ABB5-E644-4E34-99C4-E1D46A2262ED")]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FNonExtensible)]
    public interface IPCatAOICollection : IPCatEntryCollection
    {
        [DispId(0x60060000)]
        int Count { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        IPCatEntry Entry([In] int lIndex);

        /// <summary>
        /// Item and get_Item each take their own slot in this order and both return an IPCatAOI for
        /// an index; moving either shifts the other.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IPCatAOI Item([In] int lIndex);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        IPCatAOI get_Item(int lIndex);
    }
}
