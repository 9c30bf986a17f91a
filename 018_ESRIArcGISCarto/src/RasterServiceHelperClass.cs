/*
 * Exposes a creatable COM coclass through which managed code opens raster datasets from several
 * sources: names, file paths, URLs, and WMS or WMTS connections. Each member is an extern method
 * marked InternalCall, so the runtime forwards the call to the native COM object, where the body
 * lives. The class has no managed fields, so any state kept between calls is held by the native
 * object. Open, OpenFromFile and several URL methods are declared once as public members and again
 * as explicit implementations of IRasterServiceHelper2 and IRasterServiceHelper3. Which of these
 * slots is called depends on the interface reference the caller holds.
 */
namespace ESRI.ArcGIS.Carto
{
    using ESRI.ArcGIS;
    using ESRI.ArcGIS.DataSourcesRaster;
    using ESRI.ArcGIS.esriSystem;
    using ESRI.ArcGIS.Geodatabase;
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// ClassInterfaceType.None stops the runtime from generating a class interface, so callers
    /// reach members through the listed interfaces or the public methods. FCanCreate marks the
    /// coclass as creatable, which lets new construct it.
    /// </summary>
    [ComImport, ClassInterface(ClassInterfaceType.None), Guid("600C0168-7484-4741-81AB-8A716990EFDB"), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class RasterServiceHelperClass : RasterServiceHelper, IRasterServiceHelper, IRasterServiceHelper2, IRasterServiceHelper3
    {
        /// <summary>
        /// Per the MarshalAs attributes, the IName argument and the IRasterDataset result both
        /// cross as COM interface pointers.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IRasterDataset Open([In, MarshalAs(UnmanagedType.Interface)] IName pName);
        /// <summary>
        /// The URL string is marshaled as a BSTR, the COM length-prefixed string type, before
        /// native code sees it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IRasterDataset OpenFromFile([In, MarshalAs(UnmanagedType.BStr)] string urlString);
        /// <summary>
        /// This is an explicit implementation, so it is reached only through an
        /// IRasterServiceHelper2 reference and never through the class type, even though its
        /// signature matches the public Open.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern IRasterDataset IRasterServiceHelper2.Open([In, MarshalAs(UnmanagedType.Interface)] IName pName);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern IRasterDataset IRasterServiceHelper2.OpenFromFile([In, MarshalAs(UnmanagedType.BStr)] string urlString);
        /// <summary>
        /// Both property sets, connection properties and WMS parameters, pass to native code as
        /// interface pointers next to the IName.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IRasterDataset OpenWMSConnection([In, MarshalAs(UnmanagedType.Interface)] IName pName, [In, MarshalAs(UnmanagedType.Interface)] IPropertySet pConnectionProperties, [In, MarshalAs(UnmanagedType.Interface)] IPropertySet pWMSParameters);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IRasterDataset OpenFromURL([In, MarshalAs(UnmanagedType.BStr)] string URL, [In, MarshalAs(UnmanagedType.BStr)] string RasterTypeName, [In, MarshalAs(UnmanagedType.Interface)] IPropertySet pWMSParameters);
        /// <summary>
        /// Returns an IPropertySet instead of a dataset. The URL crosses as a BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IPropertySet GetLayerPropertiesFromURL([In, MarshalAs(UnmanagedType.BStr)] string URL);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern IRasterDataset IRasterServiceHelper3.Open([In, MarshalAs(UnmanagedType.Interface)] IName pName);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern IRasterDataset IRasterServiceHelper3.OpenFromFile([In, MarshalAs(UnmanagedType.BStr)] string urlString);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern IRasterDataset IRasterServiceHelper3.OpenWMSConnection([In, MarshalAs(UnmanagedType.Interface)] IName pName, [In, MarshalAs(UnmanagedType.Interface)] IPropertySet pConnectionProperties, [In, MarshalAs(UnmanagedType.Interface)] IPropertySet pWMSParameters);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern IRasterDataset IRasterServiceHelper3.OpenFromURL([In, MarshalAs(UnmanagedType.BStr)] string URL, [In, MarshalAs(UnmanagedType.BStr)] string RasterTypeName, [In, MarshalAs(UnmanagedType.Interface)] IPropertySet pWMSParameters);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern IPropertySet IRasterServiceHelper3.GetLayerPropertiesFromURL([In, MarshalAs(UnmanagedType.BStr)] string URL);
        /// <summary>
        /// No explicit implementation is declared for this one, so calls through the class, or
        /// through any listed interface that declares it, reach this same member.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IRasterDataset OpenWMTSConnection([In, MarshalAs(UnmanagedType.Interface)] IName pName, [In, MarshalAs(UnmanagedType.Interface)] IPropertySet pConnectionProperties, [In, MarshalAs(UnmanagedType.Interface)] IPropertySet pWMTSParameters);
    }
}
