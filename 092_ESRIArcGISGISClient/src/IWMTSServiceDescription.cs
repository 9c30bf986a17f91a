// Written from its callers; GUID generated here.
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.GISClient
{
    /// <summary>
    /// The getters are property accessors declared as methods, and slot order follows declaration
    /// order.
    /// </summary>
    [ComImport]
    [Guid("7CCDDBC4-5949-49FA-A9EB-B033ED37C12B")]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IWMTSServiceDescription
    {
        /// <summary>
        /// Returns the IWMTSTileMatrixSet wrapper at the given index.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)] [SpecialName]
        [return: MarshalAs(UnmanagedType.Interface)]
        IWMTSTileMatrixSet get_TileMatrixSet([In] int index);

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
        /// An ordinary method, not a property getter. It maps an operation name to that operation's
        /// URL.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetOperationUrl([In, MarshalAs(UnmanagedType.BStr)] string operation);
    }
}
