/*
 * Wraps a native COM raster-function object, identified by the CLSID below, so managed code can
 * create it with new and call it through the listed interfaces. No member has a managed body. Each
 * one is an extern InternalCall entry that the runtime forwards to the native object, so all state
 * and caching live on that side. Strings cross as BSTRs, object arguments and results as VARIANTs,
 * and interface parameters as COM interface pointers. A failing HRESULT reaches the caller as an
 * exception.
 */
namespace ESRI.ArcGIS.DataSourcesRaster
{
    using ESRI.ArcGIS.esriSystem;
    using ESRI.ArcGIS.Geodatabase;
    using ESRI.ArcGIS.Geometry;
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// ClassInterfaceType.None means no class interface is generated, so callers reach the object
    /// through the implemented interfaces. ComImport with the Guid makes new activate the native
    /// coclass rather than build a managed object.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None), ComImport, Guid("ACA03769-2D4E-484D-8E14-1BC4ACB17A59"), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class CachedRasterFunctionClass : CachedRasterFunction, IRasterFunction, IRasterFunction2, IPersist, IPersistStream, IXMLSerialize, IXMLVersionSupport, IRasterKeyProperties
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Bind([In, MarshalAs(UnmanagedType.IUnknown)] object pArguments);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ClearCache([In, MarshalAs(UnmanagedType.IUnknown)] object pArguments);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IGeometry ComputeFootprint([In] int MaximumVertices);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Deserialize([In, MarshalAs(UnmanagedType.Interface)] IXMLSerializeData data);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetAllBandProperties([In] int BandIndex, [MarshalAs(UnmanagedType.Interface)] out IStringArray ppNames, [MarshalAs(UnmanagedType.Interface)] out IVariantArray ppValues);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetAllProperties([MarshalAs(UnmanagedType.Interface)] out IStringArray ppNames, [MarshalAs(UnmanagedType.Interface)] out IVariantArray ppValues);
        /// <summary>
        /// The sName key and BandIndex pick one value, which comes back as a VARIANT unpacked into
        /// object, so callers cast it to the type they expect.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetBandProperty([In, MarshalAs(UnmanagedType.BStr)] string sName, [In] int BandIndex);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetClassID(out Guid pClassID);
        /// <summary>
        /// ppFiles is passed by ref: the caller's array goes in, and the reference the native side
        /// writes back is what the caller sees afterwards.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetFiles([MarshalAs(UnmanagedType.Interface)] IGeometry pGeometry, [MarshalAs(UnmanagedType.Interface)] ref IStringArray ppFiles);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetProperty([In, MarshalAs(UnmanagedType.BStr)] string sName);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetSizeMax(out _ULARGE_INTEGER pcbSize);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void IsDirty();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Load([In, MarshalAs(UnmanagedType.Interface)] IStream pstm);
        /// <summary>
        /// The double is also passed by ref, so the caller's value goes in and whatever the native
        /// side writes back is visible after the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ProcessingCost(ref double pProcessingCost);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Read([In, MarshalAs(UnmanagedType.Interface)] IPnt pTlc, [In, MarshalAs(UnmanagedType.Interface)] IRaster pRaster, [In, MarshalAs(UnmanagedType.Interface)] IPixelBlock pPixelBlock);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RefreshCache();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RemoveAllBandProperties([In] int BandIndex);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RemoveBandProperty([In, MarshalAs(UnmanagedType.BStr)] string sName, [In] int BandIndex);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RemoveProperty([In, MarshalAs(UnmanagedType.BStr)] string sName);
        /// <summary>
        /// Under IPersistStream, a nonzero fClearDirty asks the object to clear its dirty flag
        /// after writing. GetSizeMax reports an upper bound on the bytes Save would need.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Save([In, MarshalAs(UnmanagedType.Interface)] IStream pstm, [In] int fClearDirty);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Serialize([In, MarshalAs(UnmanagedType.Interface)] IXMLSerializeData data);
        /// <summary>
        /// vtValue is marshaled as a VARIANT, so any value that converts to one can be stored under
        /// the name for the given band.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetBandProperty([In, MarshalAs(UnmanagedType.BStr)] string sName, [In] int BandIndex, [In, MarshalAs(UnmanagedType.Struct)] object vtValue);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetProperty([In, MarshalAs(UnmanagedType.BStr)] string sName, [In, MarshalAs(UnmanagedType.Struct)] object vtValue);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Update();

        /// <summary>
        /// IPersistStream has its own GetClassID slot in this interop layout, so calls through an
        /// IPersistStream reference land here. IPersist calls map to the public GetClassID above.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPersistStream.GetClassID(out Guid pClassID);

        /// <summary>
        /// SpecialName with the get_ prefix makes this method act as the accessor of the
        /// MinNamespaceSupported property, returning a BSTR as a managed string.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_MinNamespaceSupported();
    }
}
