/*
 * Declares the managed wrapper for a COM coclass, identified by the Guid below, that implements a
 * compute-change raster function. Every member is an InternalCall extern forwarded to the native
 * object. Bind hands that object an arguments object, Update and Read drive the function, and Read
 * fills a caller-supplied pixel block. The same object also persists itself to binary streams and
 * XML, and it keeps named key properties both for the whole dataset and per band.
 */
namespace ESRI.ArcGIS.DataSourcesRaster
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None), Guid("4B104136-E91D-4E34-9207-21518C165C54")]
    public class ComputeChangeFunctionClass : ComputeChangeFunction, IRasterFunction, ESRI.ArcGIS.esriSystem.IPersist, ESRI.ArcGIS.esriSystem.IPersistStream, ESRI.ArcGIS.esriSystem.IXMLSerialize, ESRI.ArcGIS.esriSystem.IXMLVersionSupport, IRasterKeyProperties
    {
        /// <summary>
        /// pArguments is marshalled as IUnknown, so managed code accepts any COM object here, and
        /// the native side decides whether it is usable.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Bind([In, MarshalAs(UnmanagedType.IUnknown)] object pArguments);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Update();
        /// <summary>
        /// Read passes the top-left point, the raster and the pixel block as [In] interface
        /// pointers. [In] covers only the pointers, so the native side can still write pixels into
        /// the block the caller owns.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Read([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IPnt pTlc, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IRaster pRaster, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IPixelBlock pPixelBlock);
        /// <summary>
        /// Two GetClassID members exist because IPersist and IPersistStream each declare one: the
        /// public method serves IPersist and the explicit one serves IPersistStream.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetClassID(out Guid pClassID);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.esriSystem.IPersistStream.GetClassID(out Guid pClassID);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void IsDirty();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Load([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm);
        /// <summary>
        /// A nonzero fClearDirty asks the object to reset its dirty state once the write finishes.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Save([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm, [In] int fClearDirty);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetSizeMax(out ESRI.ArcGIS.esriSystem._ULARGE_INTEGER pcbSize);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Serialize([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IXMLSerializeData data);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Deserialize([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IXMLSerializeData data);
        public virtual extern string MinNamespaceSupported { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        /// <summary>
        /// The key-property methods take names as BSTRs and values as VARIANTs, and GetProperty
        /// unwraps the VARIANT into object, which callers must cast.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetProperty([In, MarshalAs(UnmanagedType.BStr)] string sName);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetProperty([In, MarshalAs(UnmanagedType.BStr)] string sName, [In, MarshalAs(UnmanagedType.Struct)] object vtValue);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RemoveProperty([In, MarshalAs(UnmanagedType.BStr)] string sName);
        /// <summary>
        /// GetAllProperties hands back two separate array interfaces through out parameters, so the
        /// caller does not create them.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetAllProperties([MarshalAs(UnmanagedType.Interface)] out ESRI.ArcGIS.esriSystem.IStringArray ppNames, [MarshalAs(UnmanagedType.Interface)] out ESRI.ArcGIS.esriSystem.IVariantArray ppValues);
        /// <summary>
        /// The band variants add a BandIndex passed by value; its valid range is checked only by
        /// the native object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetBandProperty([In, MarshalAs(UnmanagedType.BStr)] string sName, [In] int BandIndex);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetBandProperty([In, MarshalAs(UnmanagedType.BStr)] string sName, [In] int BandIndex, [In, MarshalAs(UnmanagedType.Struct)] object vtValue);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RemoveBandProperty([In, MarshalAs(UnmanagedType.BStr)] string sName, [In] int BandIndex);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetAllBandProperties([In] int BandIndex, [MarshalAs(UnmanagedType.Interface)] out ESRI.ArcGIS.esriSystem.IStringArray ppNames, [MarshalAs(UnmanagedType.Interface)] out ESRI.ArcGIS.esriSystem.IVariantArray ppValues);
    }
}
