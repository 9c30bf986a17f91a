/*
 * Exposes the COM class named by the GUID below to managed code, so it can be created with new and
 * used through any of the interfaces it lists. No member has a managed body: each property and
 * method is extern with InternalCall, so the runtime forwards every call to the matching slot of
 * the underlying COM object, and all state lives in that object rather than in managed fields.
 * Strings cross the boundary as BSTRs, object arguments as COM interface pointers and the Describe
 * result as a VARIANT.
 */
namespace ESRI.ArcGIS.Geodatabase
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using ESRI.ArcGIS.esriSystem;
    using ESRI.ArcGIS.Geometry;

    /// <summary>
    /// The GUID is the CLSID, so with ComImport and FCanCreate a plain new makes the runtime create
    /// that COM object. ClassInterfaceType.None means no extra class interface is generated, so
    /// callers reach members through the listed interfaces.
    /// </summary>
    [Guid("00BB7F40-3E51-4864-A66C-7F0C8EE9A842")]
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    public class DEFeatureClassClass : DEFeatureClass, IDEFeatureClass, IDETable, IDEGdbFeatureClass, IDEGdbTable5, IDEEditorTracking, IDEGeoDataset, IDEDataset2, IDataElement, IMetadata, IGPValue, IXMLSerialize, IClone, IPersistStream, IGPDescribe
    {
        /// <summary>
        /// Explicit implementation, so CatalogPath is reachable only through an IDataElement
        /// reference. The marshaller turns the managed string into a BSTR on set and back into a
        /// string on get, and a null string is sent as a null BSTR.
        /// </summary>
        extern string ESRI.ArcGIS.Geodatabase.IDataElement.CatalogPath { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] set; }
        /// <summary>
        /// The IDEGdbFeatureClass members from here on are explicit implementations too. Code
        /// holding a DEFeatureClassClass must cast to IDEGdbFeatureClass before reading or setting
        /// ShapeType, FeatureType, ShapeFieldName or the HasSpatialIndex, HasZ and HasM flags.
        /// </summary>
        extern esriGeometryType IDEGdbFeatureClass.ShapeType
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            // The In marker on the setter's value means it is marshalled only toward the COM
            // object and never copied back.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }
        extern esriFeatureType IDEGdbFeatureClass.FeatureType
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }
        extern string IDEGdbFeatureClass.ShapeFieldName
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        extern bool IDEGdbFeatureClass.HasSpatialIndex
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }
        extern bool IDEGdbFeatureClass.HasZ
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }
        extern bool IDEGdbFeatureClass.HasM
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        /// <summary>
        /// HasOID, OIDFieldName, Indexes and Fields are explicit IDEGdbTable5 implementations, so
        /// they also need a cast to IDEGdbTable5 first.
        /// </summary>
        extern bool IDEGdbTable5.HasOID
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }
        extern string IDEGdbTable5.OIDFieldName
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        /// <summary>
        /// Indexes and Fields carry COM interface pointers both ways. A returned pointer comes back
        /// wrapped in a runtime callable wrapper typed as IIndexes or IFields.
        /// </summary>
        extern IIndexes IDEGdbTable5.Indexes
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            [param: MarshalAs(UnmanagedType.Interface)]
            set;
        }
        extern IFields IDEGdbTable5.Fields
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            [param: MarshalAs(UnmanagedType.Interface)]
            set;
        }

        /// <summary>
        /// Unlike the explicit properties above, this method and the ones after it are public
        /// virtual, so they can be called on a DEFeatureClassClass reference without a cast. Each
        /// string result arrives as a BSTR that the marshaller converts to a managed string.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public extern virtual string GetPath();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public extern virtual string GetFile();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public extern virtual string GetBaseName();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public extern virtual string GetExtension();
        /// <summary>
        /// Both arguments are passed by value and marked In, so nothing is written back to the
        /// caller.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void Synchronize([In] esriMetadataSyncAction action, [In] int interval);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual bool IsEmpty();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void Empty();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public extern virtual string GetAsText();
        /// <summary>
        /// SetAsText hands back an IGPMessage object rather than a bool, so callers inspect that
        /// object to learn how the call went.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public extern virtual IGPMessage SetAsText([In][MarshalAs(UnmanagedType.BStr)] string text);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void Serialize([In][MarshalAs(UnmanagedType.Interface)] IXMLSerializeData data);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void Deserialize([In][MarshalAs(UnmanagedType.Interface)] IXMLSerializeData data);
        /// <summary>
        /// The clone comes back typed as IClone. Cast it to one of the other listed interfaces to
        /// use it as anything else.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public extern virtual IClone Clone();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void Assign([In][MarshalAs(UnmanagedType.Interface)] IClone src);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual bool IsEqual([In][MarshalAs(UnmanagedType.Interface)] IClone other);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual bool IsIdentical([In][MarshalAs(UnmanagedType.Interface)] IClone other);
        /// <summary>
        /// The CLSID is written into the out parameter, as IPersist's GetClassID defines.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void GetClassID(out Guid pClassID);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void IsDirty();
        /// <summary>
        /// Under IPersistStream, Load reads from the stream's current position, so the stream must
        /// sit where a matching Save began.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void Load([In][MarshalAs(UnmanagedType.Interface)] IStream pstm);
        /// <summary>
        /// Under IPersistStream, a nonzero fClearDirty asks the object to clear its dirty flag
        /// after writing, while zero leaves the flag as it was.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void Save([In][MarshalAs(UnmanagedType.Interface)] IStream pstm, [In] int fClearDirty);
        /// <summary>
        /// Under IPersistStream, the out 64-bit value is the largest number of bytes Save may need,
        /// which lets a caller size the stream before saving.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void GetSizeMax(out _ULARGE_INTEGER pcbSize);

        /// <summary>
        /// The result is a VARIANT that the runtime converts to a managed object, so the caller has
        /// to test or cast it before use.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public extern virtual object Describe([In][MarshalAs(UnmanagedType.BStr)] string Name);

        /// <summary>
        /// Metadata is public virtual, so it is reachable without a cast. The property set travels
        /// as a COM interface pointer in both directions.
        /// </summary>
        public virtual extern ESRI.ArcGIS.esriSystem.IPropertySet Metadata { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
    }
}
