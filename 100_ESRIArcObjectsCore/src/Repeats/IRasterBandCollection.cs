/*
 * Declares a COM collection of raster bands. Bands are added at an index, appended singly or from
 * another collection, removed by index, cleared, and looked up by name or index. SaveAs writes the
 * set as a new dataset in a workspace under a format string.
 */
namespace ESRI.ArcObjects.Core
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, TypeLibType(256), Guid("7ACA3D10-0629-11D2-8D24-0000F8780535"), InterfaceType(1)]
    public interface IRasterBandCollection
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Add([MarshalAs(UnmanagedType.Interface), In] IRasterBand Element, [In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Clear();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Remove([In] int Index);
        /// <summary>
        /// get_BandByName is a plain method marked SpecialName, not a C# property, so the name is
        /// passed as an ordinary argument.
        /// </summary>
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IRasterBand get_BandByName([MarshalAs(UnmanagedType.BStr), In] string Name);
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        IRasterBand Item([In] int BandIndex);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IDataset SaveAs([In, MarshalAs(UnmanagedType.BStr)] string new_name, [MarshalAs(UnmanagedType.Interface), In] IWorkspace worksp, [MarshalAs(UnmanagedType.BStr), In] string Format);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void AppendBand([MarshalAs(UnmanagedType.Interface), In] IRasterBand Element);
        /// <summary>
        /// AppendBands takes a whole IRasterBandCollection, so the bands of one collection can be
        /// passed to another in a single call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void AppendBands([MarshalAs(UnmanagedType.Interface), In] IRasterBandCollection Bands);
    }
}
