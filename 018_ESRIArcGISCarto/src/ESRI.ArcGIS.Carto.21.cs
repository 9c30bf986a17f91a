/*
 * Declares .NET wrappers for two COM classes so managed code can create them with new and call
 * them like ordinary objects. One is a query filter that holds attribute, spatial and time
 * criteria for images; the other is an image result that hands back MIME bytes. No member has a
 * managed body: each is extern with InternalCall, so the runtime forwards every get, set and call
 * through COM interop to the native object. On the way it turns strings into BSTRs and object
 * references into COM interface pointers. All filter and result state lives in the native object,
 * and the managed wrappers keep nothing of their own.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;
namespace ESRI.ArcGIS.Carto {
    
    
    /// <summary>
    /// ComImport with this Guid makes new ImageQueryFilterClass() create the native coclass
    /// registered under that CLSID. ClassInterfaceType.None means no generated class interface is
    /// added, so the members below are reached only through the interfaces listed on the class.
    /// </summary>
    [Guid("0B9D971A-D026-49F3-85A0-A5BE5F6BE888")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComImport()]
    public class ImageQueryFilterClass : ImageQueryFilter, IImageQueryFilter, ITimeQueryFilter, ISpatialFilter, IQueryFilter, IPersist, IPersistStream, IXMLSerialize, IXMLVersionSupport, IClone, IQueryFilter2, IQueryFilterDefinition, IQueryFilterDefinition2, ISupportErrorInfo {
        
        /// <summary>
        /// The time value is passed as a COM interface pointer in both directions. Assigning null
        /// sends a null pointer, and the native object decides how to treat it.
        /// </summary>
        public virtual extern ESRI.ArcGIS.esriSystem.ITimeValue TimeValue {
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            [param: MarshalAs(UnmanagedType.Interface)]
            set;
        }
        
        /// <summary>
        /// Like TimeValue, this is an interface-pointer property, so the getter returns a runtime
        /// callable wrapper around whatever reference the native filter holds.
        /// </summary>
        public virtual extern ESRI.ArcGIS.esriSystem.ITimeReference OutputTimeReference {
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            [param: MarshalAs(UnmanagedType.Interface)]
            set;
        }
        
        /// <summary>
        /// The enum has no MarshalAs attribute, so it crosses the boundary as its underlying
        /// integer value, and native code sees the same number the managed enum member carries.
        /// </summary>
        public virtual extern ESRI.ArcGIS.esriSystem.esriTimeRelation TimeRelation {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }
        
        /// <summary>
        /// The field list is marshalled as a BSTR on both get and set. AddField below works on the
        /// same native filter object.
        /// </summary>
        public virtual extern string SubFields {
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// Takes a single field name as a BSTR and hands it to the native filter alongside whatever
        /// SubFields already holds.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AddField([In()] [MarshalAs(UnmanagedType.BStr)] string subField);
        
        /// <summary>
        /// The attribute condition is carried as a BSTR. The native object receives the text
        /// exactly as given, with no managed checks in between.
        /// </summary>
        public virtual extern string WhereClause {
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// The COM property is indexed by a field name, and C# properties cannot take such an
        /// argument. It is therefore exposed as a get_ and set_ method pair rather than as a
        /// property.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ESRI.ArcGIS.Geometry.ISpatialReference get_OutputSpatialReference([In()] [MarshalAs(UnmanagedType.BStr)] string FieldName);
        
        /// <summary>
        /// This is the setter half of the indexed property. The field name selects the entry, and
        /// the spatial reference is passed as an interface pointer, where null becomes a null
        /// pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_OutputSpatialReference([In()] [MarshalAs(UnmanagedType.BStr)] string FieldName, [In()] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.ISpatialReference OutputSpatialReference);
        
        public virtual extern ESRI.ArcGIS.Geodatabase.esriSearchOrder SearchOrder {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }
        
        /// <summary>
        /// Together with Geometry and GeometryField, this forms the spatial part of the filter.
        /// Each is a separate native property, so setting one does not set the others.
        /// </summary>
        public virtual extern ESRI.ArcGIS.Geodatabase.esriSpatialRelEnum SpatialRel {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }
        
        /// <summary>
        /// The geometry crosses as an interface pointer, so the native filter receives a reference
        /// to the caller's geometry object rather than a managed copy.
        /// </summary>
        public virtual extern ESRI.ArcGIS.Geometry.IGeometry Geometry {
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            [param: MarshalAs(UnmanagedType.Interface)]
            set;
        }
        
        /// <summary>
        /// Written as a method because this property put takes a second, bool argument that a C#
        /// property setter cannot carry. By default COM interop marshals that bool as a
        /// VARIANT_BOOL.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_GeometryEx([In()] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IGeometry Geometry, [In()] bool A_2);
        
        /// <summary>
        /// There is no setter here, so managed code can only read this flag.
        /// </summary>
        public virtual extern bool FilterOwnsGeometry {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        public virtual extern string GeometryField {
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// The description is a free-form BSTR string, held as its own native property next to the
        /// SpatialRel enum value.
        /// </summary>
        public virtual extern string SpatialRelDescription {
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// Calls made through a reference typed as IQueryFilter bind to these explicit members
        /// rather than to the public ones above. Both kinds are extern, so either path ends in a
        /// native call.
        /// </summary>
        extern string ESRI.ArcGIS.Geodatabase.IQueryFilter.SubFields {
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.Geodatabase.IQueryFilter.AddField([In()] [MarshalAs(UnmanagedType.BStr)] string subField);

        extern string ESRI.ArcGIS.Geodatabase.IQueryFilter.WhereClause {
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// This is the IQueryFilter view of the indexed output spatial reference, split into get_
        /// and set_ methods for the same reason as the public pair.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern ESRI.ArcGIS.Geometry.ISpatialReference ESRI.ArcGIS.Geodatabase.IQueryFilter.get_OutputSpatialReference([In()] [MarshalAs(UnmanagedType.BStr)] string FieldName);

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.Geodatabase.IQueryFilter.set_OutputSpatialReference([In()] [MarshalAs(UnmanagedType.BStr)] string FieldName, [In()] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.ISpatialReference OutputSpatialReference);

        /// <summary>
        /// The public method serves IPersist callers, and the explicit one below serves
        /// IPersistStream callers. Both fill the out Guid from native code.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetClassID(out System.Guid pClassID);

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.esriSystem.IPersistStream.GetClassID(out System.Guid pClassID);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void IsDirty();

        /// <summary>
        /// Load reads the filter's state from a COM IStream, and Save writes it. A stream written
        /// by Save is the input that Load is declared to read back.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Load([In()] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm);

        /// <summary>
        /// fClearDirty is a plain int passed through unchanged, so callers supply the numeric flag
        /// value directly.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Save([In()] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm, [In()] int fClearDirty);

        /// <summary>
        /// The size comes back in the _ULARGE_INTEGER out struct rather than as a managed long.
        /// Callers read it from that struct's fields.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetSizeMax(out ESRI.ArcGIS.esriSystem._ULARGE_INTEGER pcbSize);

        /// <summary>
        /// Serialize and Deserialize exchange the filter's state through an IXMLSerializeData
        /// object that the caller creates and passes in.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Serialize([In()] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IXMLSerializeData data);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Deserialize([In()] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IXMLSerializeData data);

        /// <summary>
        /// The property is read-only and returns the namespace string as a BSTR.
        /// </summary>
        public virtual extern string MinNamespaceSupported {
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// Returns the copy typed as IClone, so callers cast it to the filter interface they need
        /// before using it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ESRI.ArcGIS.esriSystem.IClone Clone();

        /// <summary>
        /// Assign takes any IClone reference, and the native object decides whether the source is
        /// compatible.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Assign([In()] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IClone src);

        /// <summary>
        /// IsEqual and IsIdentical each return a bool that the native object produces. By default
        /// COM interop marshals that bool as a VARIANT_BOOL.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsEqual([In()] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IClone other);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsIdentical([In()] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IClone other);

        /// <summary>
        /// These are the IQueryFilter2 views of SubFields, AddField, WhereClause and the indexed
        /// output spatial reference. They bind when the object is used through an IQueryFilter2
        /// reference.
        /// </summary>
        extern string ESRI.ArcGIS.Geodatabase.IQueryFilter2.SubFields {
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.Geodatabase.IQueryFilter2.AddField([In()] [MarshalAs(UnmanagedType.BStr)] string subField);

        extern string ESRI.ArcGIS.Geodatabase.IQueryFilter2.WhereClause {
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern ESRI.ArcGIS.Geometry.ISpatialReference ESRI.ArcGIS.Geodatabase.IQueryFilter2.get_OutputSpatialReference([In()] [MarshalAs(UnmanagedType.BStr)] string FieldName);

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.Geodatabase.IQueryFilter2.set_OutputSpatialReference([In()] [MarshalAs(UnmanagedType.BStr)] string FieldName, [In()] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.ISpatialReference OutputSpatialReference);

        /// <summary>
        /// The resolution is a double passed by value with no extra marshalling.
        /// </summary>
        public virtual extern double SpatialResolution {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }
        
        /// <summary>
        /// PostfixClause and PrefixClause are BSTR strings held by the native filter next to
        /// WhereClause. They are read and written independently of it.
        /// </summary>
        public virtual extern string PostfixClause {
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// The filter definitions are exchanged as an IFilterDefs interface pointer.
        /// </summary>
        public virtual extern ESRI.ArcGIS.Geodatabase.IFilterDefs FilterDefs {
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            [param: MarshalAs(UnmanagedType.Interface)]
            set;
        }

        /// <summary>
        /// These explicit members bind calls made through an IQueryFilterDefinition2 reference to
        /// PostfixClause and FilterDefs.
        /// </summary>
        extern string ESRI.ArcGIS.Geodatabase.IQueryFilterDefinition2.PostfixClause {
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        extern ESRI.ArcGIS.Geodatabase.IFilterDefs ESRI.ArcGIS.Geodatabase.IQueryFilterDefinition2.FilterDefs {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            [param: MarshalAs(UnmanagedType.Interface)]
            set;
        }

        public virtual extern string PrefixClause {
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// The interface ID is passed by reference as a Guid, and the native object checks it
        /// against the interfaces it supports.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void InterfaceSupportsErrorInfo([In()] ref System.Guid riid);
        /// <summary>
        /// These ISpatialFilter members have no MarshalAs attributes. COM interop's defaults apply
        /// instead: a BSTR for the string, an interface pointer for the geometry and an integer for
        /// the enum.
        /// </summary>
        extern ESRI.ArcGIS.Geometry.IGeometry ESRI.ArcGIS.Geodatabase.ISpatialFilter.Geometry { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        extern ESRI.ArcGIS.Geodatabase.esriSpatialRelEnum ESRI.ArcGIS.Geodatabase.ISpatialFilter.SpatialRel { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        extern string ESRI.ArcGIS.Geodatabase.ISpatialFilter.GeometryField { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
    }
    
    /// <summary>
    /// This is a second creatable COM wrapper built on the same pattern: each member is an extern
    /// native call, and the object can be persisted to an IStream or to XML.
    /// </summary>
    [Guid("2B43E5EF-BFE4-490C-8A1E-D28FBD645BCD")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComImport()]
    public class ImageResultClass : ImageResult, IImageResult, ESRI.ArcGIS.esriSystem.IXMLSerialize, ESRI.ArcGIS.esriSystem.IPersistStream, ESRI.ArcGIS.esriSystem.IPersist, ESRI.ArcGIS.esriSystem.IXMLVersionSupport {

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Serialize([In()] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IXMLSerializeData data);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Deserialize([In()] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IXMLSerializeData data);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetClassID(out System.Guid pClassID);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void IsDirty();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Load([In()] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Save([In()] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm, [In()] int fClearDirty);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetSizeMax(out ESRI.ArcGIS.esriSystem._ULARGE_INTEGER pcbSize);

        /// <summary>
        /// Calls made through an IPersist reference bind here, and calls through IPersistStream use
        /// the public GetClassID.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.esriSystem.IPersist.GetClassID(out System.Guid pClassID);

        public virtual extern string MinNamespaceSupported {
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        /// <summary>
        /// The bytes arrive as a COM SAFEARRAY of VT_UI1 elements and reach managed code as a
        /// byte[]. There is no setter, so managed code only reads the result.
        /// </summary>
        public virtual extern byte[] MimeData { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.SafeArray, SafeArraySubType = System.Runtime.InteropServices.VarEnum.VT_UI1)] get; }
    }
}
