/*
 * Declares a read-only indexed COM collection of IMLEntry objects, the kind IMLEntryManager.GetAll
 * returns. Callers read Count and fetch each entry with Item(lIndex).
 */
using ESRI.Production.Engine;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.PLTS.Framework.COM
{
    [Guid("ACF100EE-EADC-415D-B56A-C80D51C5572A")]
    [TypeLibType((short)384)]
    [InterfaceType(1)]
    [ComImport()]
    public interface IMLEntryCollection : ICDBObjectCollection
    {
        [DispId(1610678272)]
        int Count { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IMLEntry Item([In] int lIndex);
    }
}
