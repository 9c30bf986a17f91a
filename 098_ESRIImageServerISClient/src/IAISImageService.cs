// Written from its callers; GUID generated here.
namespace ESRI.ImageServer.ISClient
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Image service of the image server client; members in the order AISTestImageServiceClass implements them.
    /// </summary>
    [ComImport, Guid("7BD54E4C-2A66-4F7E-AE9C-1CDDD180ADEC"), TypeLibType(0x1040)]
    public interface IAISImageService
    {
        /// <summary>
        /// Without an InterfaceType attribute the interface is dual. Early-bound calls use vtable
        /// slots in declaration order and late-bound calls use these DispIds, and both must keep
        /// matching the server object. Every string crosses as a BSTR, and every bool result uses
        /// the default COM VARIANT_BOOL marshalling.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020000)]
        bool Init([In, MarshalAs(UnmanagedType.BStr)] string imageServiceSource, [In, MarshalAs(UnmanagedType.BStr)] string serviceProperties, [In, MarshalAs(UnmanagedType.Interface)] IAISClientObject parentClientObject);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020001)][return: MarshalAs(UnmanagedType.BStr)]
        string GetMetaData([In, MarshalAs(UnmanagedType.BStr)] string requestString);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020002)]
        bool ApplyServiceProperties();
        /// <summary>
        /// The corner coordinates are passed by value as doubles and the column and row counts as
        /// ints. Success comes back as the bool result, so callers must check it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020003)]
        bool ExtractAoi([In] double x1, [In] double y1, [In] double x2, [In] double y2, [In] int nCols, [In] int nRows);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020004)]
        int GetBufferSize();
        /// <summary>
        /// bufferPtr crosses by value as a plain 32-bit int. The marshaller copies no buffer for
        /// it, so any memory it refers to is outside the runtime's marshalling.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020005)]
        bool GetImageInBuffer([In] int bufferPtr);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020006)][return: MarshalAs(UnmanagedType.BStr)]
        string GetImageMetadata([In, MarshalAs(UnmanagedType.BStr)] string levelOfDetail);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020007)]
        bool SetProperty([In, MarshalAs(UnmanagedType.BStr)] string name, [In, MarshalAs(UnmanagedType.BStr)] string value);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020008)][return: MarshalAs(UnmanagedType.BStr)]
        string GetProperty([In, MarshalAs(UnmanagedType.BStr)] string name);
        /// <summary>
        /// Close holds the last slot, DispId 0x60020009. New members belong after it so that
        /// earlier slots keep their positions.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020009)]
        void Close();
    }
}
