// Written from its callers; GUID generated here.
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.GISClient
{
    /// <summary>
    /// Each get_ member is a COM property getter declared as a method. Native slots follow
    /// declaration order, so reordering or inserting members shifts every later call.
    /// </summary>
    [ComImport]
    [Guid("5A2F05EF-92F2-432A-9E39-ACB364B098FA")]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IWMSServiceDescription
    {
        /// <summary>
        /// An indexed getter that returns one SRS string for the given position.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)] [SpecialName]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_SRS([In] int index);

        /// <summary>
        /// bgColor is an OLE_COLOR int in 0x00BBGGRR order, so pure red is 0x000000FF, which is
        /// 255. drawTransparent crosses as a COM boolean, and the finished URL returns as a BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)] [SpecialName]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_ImageRequestUrl([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IArray pLayers, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IEnvelope pBoundingBox, [In] int imageWidth, [In] int imageHeight, [In, ComAliasName("esriSystem.OLE_COLOR")] int bgColor, [In, MarshalAs(UnmanagedType.BStr)] string responseFormat, [In] bool drawTransparent);

        /// <summary>
        /// Takes the layers, bounding box and image size of an image request, plus a position and a
        /// feature count, and returns the built URL string.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)] [SpecialName]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_FeatureInfoRequestURL([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IArray pLayers, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IEnvelope pBoundingBox, [In] int imageWidth, [In] int imageHeight, [In] int positionX, [In] int positionY, [In] int featureCount, [In, MarshalAs(UnmanagedType.BStr)] string responseFormat);

        /// <summary>
        /// An indexed getter like get_SRS that returns one image format string.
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
        /// An indexed getter that returns one exception format string.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)] [SpecialName]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_ExceptionFormat([In] int index);

        /// <summary>
        /// Looks up a base URL from a capability name and a request method, both passed in as
        /// BSTRs.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)] [SpecialName]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_BaseURL([In, MarshalAs(UnmanagedType.BStr)] string capability, [In, MarshalAs(UnmanagedType.BStr)] string requestMethod);
    }
}
