/*
 * Declares the COM vtable interface for a native list of class entries, repeating the base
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
    [Guid("703CDCCD-32A9-4F09-B01D-E408CC9F5F17")]
    [TypeLibType(TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FOleAutomation)]
    public interface IPCatClassCollection : IPCatEntryCollection
    {
        [DispId(0x60060000)]
        int Count { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        IPCatEntry Entry([In] int lIndex);

        /// <summary>
        /// Item and get_Item each take their own slot in this order and both return an IPCatClass
        /// for an index; moving either shifts the other.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)]
        IPCatClass Item([In] int lIndex);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        IPCatClass get_Item(int lIndex);
    }
}
