/*
 * Declares a COM interface, bound through its IUnknown vtable, for a collection of integers.
 * Callers fill it with Add, read values by index with GetAt, remove values with RemoveAt or Clear,
 * and reorder them with Sort.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.PLTS.Framework.COM
{
    [Guid("52C1A8B4-DDBA-421F-937D-662C148B20CA")]
    [ComImport()]
    [TypeLibType((short)384)]
    [InterfaceType(1)]
    public interface IIntegerSet
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Add([In] int intInteger);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void RemoveAt([In] int intIndex);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Clear();
        [MethodImpl(MethodImplOptions.InternalCall)]
        int GetAt(int intIndex);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Sort();
    }
}
