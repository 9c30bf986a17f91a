/*
 * Declares a read-only indexed COM collection of IMLRelationship objects, returned by the
 * IMLRelationshipManager lookups by model version or by ML entry. Read Count, then fetch each
 * relationship with Item(lIndex).
 */
using ESRI.Production.Engine;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.PLTS.Framework.COM
{
    [Guid("8E67BCE6-28C6-4F7D-905D-1FB906DE5C90")]
    [TypeLibType((short)384)]
    [InterfaceType(1)]
    [ComImport()]
    public interface IMLRelationshipCollection : ICDBObjectCollection
    {
        [DispId(1610678272)]
        int Count { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IMLRelationship Item([In] int lIndex);
    }
}
