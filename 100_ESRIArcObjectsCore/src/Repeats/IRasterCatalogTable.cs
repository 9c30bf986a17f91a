/*
 * Declares an IUnknown-based COM interface for a table of rasters addressed by integer index. For
 * each index it returns a name, a dataset and an OID; it also reports four field positions through
 * out parameters and has an Update call. The runtime supplies each body and binds it to a vtable
 * slot in declared order, so members must not be reordered.
 */
namespace ESRI.ArcObjects.Core
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, InterfaceType(1), TypeLibType(256), Guid("AC0E9740-0742-11D4-8D75-00C04F5B87B2")]
    public interface IRasterCatalogTable
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Update();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_RasterName([In] int idx);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
        [return: MarshalAs(UnmanagedType.Interface)]
        IRasterDataset get_RasterDataset([In] int idx);
        /// <summary>
        /// All four results come back through out parameters that the callee fills.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void FieldBoundsLocation(out int pLocXmin, out int pLocYmin, out int pLocXmax, out int pLocYMax);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
        int get_OID([In] int idx);
    }
}
