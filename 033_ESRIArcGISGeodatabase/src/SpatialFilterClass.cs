/*
 * Exposes a COM spatial query filter to managed code: constructing the class makes the runtime
 * create the COM object registered under the class GUID, and every member is an extern stub the
 * runtime forwards to that object. The filter holds a query geometry with its spatial relation and
 * geometry field, plus attribute parts such as subfields, where, prefix and postfix clauses,
 * pagination and per-field output spatial references. Several interfaces repeat the same members,
 * and each explicit implementation routes a call to that interface's slot on the one object, so
 * state set through one view is read from the same instance.
 */
namespace ESRI.ArcGIS.Geodatabase
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Because the class is ComImport and has no bodies, new SpatialFilterClass() creates the COM
    /// class named by this GUID, which FCanCreate marks as creatable. ClassInterfaceType.None means
    /// no class interface is generated, so callers reach the object only through the listed
    /// interfaces.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None), Guid("FDFEBD96-ED75-11D0-9A95-080009EC734B")]
    public class SpatialFilterClass : SpatialFilter, ISpatialFilter, IQueryFilter, IQueryFilter2, IQueryFilter3, IQueryFilterDefinition, IQueryFilterDefinition2, IQueryFilterDefinition3, IQueryFilterFIDSet, ESRI.ArcGIS.esriSystem.IClone, ESRI.ArcGIS.esriSystem.IPersistStream, ESRI.ArcGIS.esriSystem.IXMLSerialize
    {
        /// <summary>
        /// Public virtual members like this one can be called on a SpatialFilterClass reference
        /// directly, while the explicit members below need a variable typed as their interface.
        /// InternalCall on each accessor passes the get and set straight to the COM object.
        /// </summary>
        public virtual extern ESRI.ArcGIS.Geodatabase.esriSearchOrder SearchOrder { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }

        /// <summary>
        /// Public form of AddField, with the subfield name marshalled as a BSTR. The same name
        /// appears below as explicit IQueryFilter, IQueryFilter2 and IQueryFilter3 members, each
        /// reached only through a reference of that interface type.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AddField([In, MarshalAs(UnmanagedType.BStr)] string subField);
        /// <summary>
        /// SpecialName marks this as a property-style accessor in metadata, but in C# it stays an
        /// ordinary two-argument method. The geometry crosses as a COM interface pointer and A_2 as
        /// a bool.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        public virtual extern void set_GeometryEx([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IGeometry Geometry, [In] bool A_2);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IQueryFilter.AddField([In, MarshalAs(UnmanagedType.BStr)] string subField);
        /// <summary>
        /// BStr is applied to both the return value and the setter parameter, so the string crosses
        /// as a BSTR in both directions.
        /// </summary>
        extern string IQueryFilter2.SubFields { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IQueryFilter2.AddField([In, MarshalAs(UnmanagedType.BStr)] string subField);
        extern string IQueryFilter2.WhereClause { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        /// <summary>
        /// Indexed property keyed by field name, used as filter2[fieldName] to read or set that
        /// field's ISpatialReference. The IQueryFilter members further down take the same
        /// field-name key through explicit get_OutputSpatialReference and
        /// set_OutputSpatialReference methods instead.
        /// </summary>
        extern ESRI.ArcGIS.Geometry.ISpatialReference IQueryFilter2.this[[In, MarshalAs(UnmanagedType.BStr)] string FieldName]
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In, MarshalAs(UnmanagedType.Interface)]
            set;
        }
        extern string IQueryFilter3.SubFields { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IQueryFilter3.AddField([In, MarshalAs(UnmanagedType.BStr)] string subField);
        extern string IQueryFilter3.WhereClause { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        extern ESRI.ArcGIS.Geometry.ISpatialReference IQueryFilter3.this[[In, MarshalAs(UnmanagedType.BStr)] string FieldName]
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In, MarshalAs(UnmanagedType.Interface)]
            set;
        }
        /// <summary>
        /// A double is blittable, so it needs no MarshalAs and is passed by value as is.
        /// </summary>
        extern double IQueryFilter3.SpatialResolution { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        /// <summary>
        /// This property carries no MarshalAs, so its string uses the interop default, which for
        /// COM interface methods is a BSTR. That matches the explicitly attributed clauses next to
        /// it.
        /// </summary>
        extern string IQueryFilterDefinition2.PrefixClause { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        extern string IQueryFilterDefinition2.PostfixClause { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        /// <summary>
        /// The filter definitions object crosses as an interface pointer in both directions.
        /// Setting it hands the COM object a reference to the caller's object rather than a managed
        /// copy.
        /// </summary>
        extern IFilterDefs IQueryFilterDefinition2.FilterDefs { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
        extern string IQueryFilterDefinition3.PostfixClause { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        extern IFilterDefs IQueryFilterDefinition3.FilterDefs { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
        extern string IQueryFilterDefinition3.PrefixClause { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        /// <summary>
        /// Offset and row count come back through two out parameters, and SetPaginationClause is
        /// the matching setter. No range check is made on the managed side, so any int, including a
        /// negative one, reaches the COM object unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetPaginationClause(out int Offset, out int RowCount);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetPaginationClause([In] int Offset, [In] int RowCount);
        /// <summary>
        /// The copy is returned typed as IClone. A caller casts it to ISpatialFilter or another
        /// listed interface, and that cast performs a QueryInterface on the new object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ESRI.ArcGIS.esriSystem.IClone Clone();
        /// <summary>
        /// Assign, IsEqual and IsIdentical each take the other object as an IClone interface
        /// pointer. The COM object decides what is copied or compared.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Assign([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IClone src);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsEqual([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IClone other);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsIdentical([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IClone other);
        /// <summary>
        /// Writes the COM class identifier into an out Guid, which a persistence caller records so
        /// it knows which class to recreate before calling Load.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetClassID(out System.Guid pClassID);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void IsDirty();
        /// <summary>
        /// Load reads state from a stream that Save wrote, so a filter can be saved and then
        /// restored into a newly created instance.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Load([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm);
        /// <summary>
        /// fClearDirty is declared as an int rather than a bool and is passed to the COM object
        /// unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Save([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm, [In] int fClearDirty);
        /// <summary>
        /// The size bound comes back through an out _ULARGE_INTEGER struct rather than as a managed
        /// long.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetSizeMax(out ESRI.ArcGIS.esriSystem._ULARGE_INTEGER pcbSize);
        /// <summary>
        /// Serialize and Deserialize exchange the filter's state with an IXMLSerializeData object
        /// that the caller supplies as an interface pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Serialize([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IXMLSerializeData data);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Deserialize([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IXMLSerializeData data);

        // IQueryFilterDefinition members, as its derived interfaces and callers carry them.
        extern string IQueryFilterDefinition.PostfixClause { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = System.Runtime.CompilerServices.MethodCodeType.Runtime)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = System.Runtime.CompilerServices.MethodCodeType.Runtime)] [param: System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] set; }
        /// <summary>
        /// Adding MethodCodeType.Runtime to InternalCall marks these accessors as runtime-supplied.
        /// They still dispatch to the COM object like the stubs that carry InternalCall alone.
        /// </summary>
        extern IFilterDefs IQueryFilterDefinition.FilterDefs { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = System.Runtime.CompilerServices.MethodCodeType.Runtime)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = System.Runtime.CompilerServices.MethodCodeType.Runtime)] [param: System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] set; }

        // IQueryFilter members, as the interface declares them.
        extern string IQueryFilter.SubFields { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] set; }
        /// <summary>
        /// Reached only through an IQueryFilter reference. IQueryFilter2 and IQueryFilter3 declare
        /// their own WhereClause slots above, each with its own explicit member.
        /// </summary>
        extern string IQueryFilter.WhereClause { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] set; }
        /// <summary>
        /// Here the per-field output spatial reference is a pair of explicit get_ and set_ methods
        /// keyed by field name, unlike the indexers on the later interfaces. Both the field name
        /// and the spatial reference are marshalled explicitly.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        extern ESRI.ArcGIS.Geometry.ISpatialReference IQueryFilter.get_OutputSpatialReference([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string FieldName);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void IQueryFilter.set_OutputSpatialReference([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string FieldName, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.ISpatialReference OutputSpatialReference);
        /// <summary>
        /// Geometry and SpatialRel carry no MarshalAs attributes. The geometry uses default
        /// interface-pointer marshalling, and the enum crosses as its underlying integer value.
        /// </summary>
        extern ESRI.ArcGIS.Geometry.IGeometry ESRI.ArcGIS.Geodatabase.ISpatialFilter.Geometry { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        extern ESRI.ArcGIS.Geodatabase.esriSpatialRelEnum ESRI.ArcGIS.Geodatabase.ISpatialFilter.SpatialRel { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// The geometry field name takes the default COM string marshalling, a BSTR, just like the
        /// clause properties that carry no MarshalAs.
        /// </summary>
        extern string ISpatialFilter.GeometryField { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
    }
}
