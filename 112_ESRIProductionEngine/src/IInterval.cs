/*
 * Declares a dual, dispatchable COM interface whose one call sets both interval bounds at once,
 * each with its own flag saying whether that bound is included.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.Production.Engine
{
    [Guid("46F88550-EDAB-4361-BF43-31D5D6526104")]
    [TypeLibType(TypeLibTypeFlags.FNonExtensible|TypeLibTypeFlags.FDual|TypeLibTypeFlags.FDispatchable)]
    [ComImport]
    public interface IInterval
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(5)]
        void Set([In] double Min, [In] bool MinInclusive, [In] double Max, [In] bool MaxInclusive);
    }
}
