// Written from its callers; GUID generated here.
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.GISClient
{
    /// <summary>
    /// All members are reached by vtable slot in declaration order, so keep them in this sequence.
    /// </summary>
    [ComImport]
    [Guid("CEA57126-2EB8-40D5-95BB-83F723816CE3")]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IWMTSLayerDescription
    {
        /// <summary>
        /// Returns two values through out parameters: an envelope wrapper and its SRS code string,
        /// both for the bounding box at the given index.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void BoundingBox([In] int index, [MarshalAs(UnmanagedType.Interface)] out ESRI.ArcGIS.Geometry.IEnvelope envelope, [MarshalAs(UnmanagedType.BStr)] out string srsCode);

        /// <summary>
        /// An indexed getter that returns one image format string.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)] [SpecialName]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_ImageFormat([In] int index);

        /// <summary>
        /// An indexed getter that returns one feature info format string.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)] [SpecialName]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_FeatureInfoFormat([In] int index);

        /// <summary>
        /// Returns the IWMTSDimension wrapper at the given index.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)] [SpecialName]
        [return: MarshalAs(UnmanagedType.Interface)]
        IWMTSDimension get_Dimension([In] int index);

        /// <summary>
        /// Returns the IWMTSTileMatrixSetLink at the given index.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)] [SpecialName]
        [return: MarshalAs(UnmanagedType.Interface)]
        IWMTSTileMatrixSetLink get_TileMatrixSetLink([In] int index);

        /// <summary>
        /// Given a resource type, fills templateUrl and format through out parameters, both as
        /// BSTRs.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetRESTResourceInfo([In, MarshalAs(UnmanagedType.BStr)] string resourceType, [MarshalAs(UnmanagedType.BStr)] out string templateUrl, [MarshalAs(UnmanagedType.BStr)] out string format);
    }
}
