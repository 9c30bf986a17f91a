/*
 * Declares a managed class that stands for a COM-creatable object combining a time filter, a
 * spatial filter and an attribute query filter, together with cloning, XML serialization and
 * stream persistence. No member has a managed body. Every accessor is extern with
 * MethodImplOptions.InternalCall, so the runtime forwards each call to the COM object behind the
 * instance, marshaling strings as BSTRs and object arguments as COM interface pointers. Several
 * interfaces are exposed twice: once as public virtual get_/set_ methods reached through the class
 * type, and once as explicit interface members reached through interface references. Both routes
 * reach the same underlying COM object, and the managed code imposes no call order.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS;

namespace ESRI.ArcGIS.Carto
{
	/// <summary>
	/// ComImport with this Guid makes the runtime create the COM instance by that CLSID when the
	/// class is constructed, and FCanCreate marks the coclass as creatable. ClassInterfaceType.None
	/// stops an automatic class interface from being generated, so only the interfaces listed on
	/// the declaration are exposed to COM callers.
	/// </summary>
	[Guid("DE39B456-06F8-4EEC-9CAE-C6F430D8BDFF")]
	[ClassInterface(ClassInterfaceType.None)]
	[ComImport()]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class TimeQueryFilterClass : TimeQueryFilter, ESRI.ArcGIS.Geodatabase.ITimeQueryFilter, ESRI.ArcGIS.Geodatabase.ISpatialFilter, ESRI.ArcGIS.Geodatabase.IQueryFilter, ESRI.ArcGIS.Geodatabase.IQueryFilter2, ESRI.ArcGIS.Geodatabase.IQueryFilterDefinition, ESRI.ArcGIS.Geodatabase.IQueryFilterDefinition2, ESRI.ArcGIS.esriSystem.IClone, ESRI.ArcGIS.esriSystem.IXMLSerialize, ESRI.ArcGIS.esriSystem.IPersistStream, ESRI.ArcGIS.esriSystem.IXMLVersionSupport, ESRI.ArcGIS.esriSystem.ISupportErrorInfo
	{
        /// <summary>
        /// Explicit ISpatialFilter.SearchOrder property. The enum carries no MarshalAs because
        /// enums cross the boundary as their underlying integer value. Both accessors are
        /// runtime-implemented, so this line cannot hold managed validation.
        /// </summary>
        extern ESRI.ArcGIS.Geodatabase.esriSearchOrder ESRI.ArcGIS.Geodatabase.ISpatialFilter.SearchOrder { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }

		//
		// ITimeQueryFilter Methods
		//
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ESRI.ArcGIS.esriSystem.ITimeValue get_TimeValue();
		/// <summary>
		/// The time value crosses as a COM interface pointer, not as a copy of managed data, so
		/// what the filter holds afterwards is decided by the COM object.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void set_TimeValue([In, MarshalAs(UnmanagedType.Interface)]ESRI.ArcGIS.esriSystem.ITimeValue TimeValue);
		/// <summary>
		/// Reads the output time reference as an interface pointer. It pairs with
		/// set_OutputTimeReference below and with the explicit ITimeQueryFilter.OutputTimeReference
		/// property near the end of the class.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ESRI.ArcGIS.esriSystem.ITimeReference get_OutputTimeReference();
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void set_OutputTimeReference([In, MarshalAs(UnmanagedType.Interface)]ESRI.ArcGIS.esriSystem.ITimeReference TimeReference);
		/// <summary>
		/// The time relation is an enum value returned directly, with no interface marshaling
		/// involved.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern ESRI.ArcGIS.esriSystem.esriTimeRelation get_TimeRelation();
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void set_TimeRelation([In]ESRI.ArcGIS.esriSystem.esriTimeRelation relation);

		//
		// IQueryFilter Methods
		//
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string get_SubFields();
		/// <summary>
		/// The string argument is marshaled as a BSTR. A null managed string crosses as a null BSTR
		/// pointer rather than as an empty string.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void set_SubFields([In, MarshalAs(UnmanagedType.BStr)]string SubFields);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void AddField([In, MarshalAs(UnmanagedType.BStr)]string subField);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string get_WhereClause();
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void set_WhereClause([In, MarshalAs(UnmanagedType.BStr)]string WhereClause);
		/// <summary>
		/// The output spatial reference takes a field name argument, which makes it a parameterized
		/// property in COM terms. C# cannot declare named properties with parameters, so it appears
		/// as a pair of get_/set_ methods here and in the explicit IQueryFilter and IQueryFilter2
		/// sections.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ESRI.ArcGIS.Geometry.ISpatialReference get_OutputSpatialReference(
			[In, MarshalAs(UnmanagedType.BStr)]string FieldName);
		/// <summary>
		/// The setter takes the same field name key as the getter, followed by the spatial
		/// reference passed as an interface pointer.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void set_OutputSpatialReference(
			[In, MarshalAs(UnmanagedType.BStr)]string FieldName, 
			[In, MarshalAs(UnmanagedType.Interface)]ESRI.ArcGIS.Geometry.ISpatialReference OutputSpatialReference);
		
		//
		// ISpatialFilter Methods
		//
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern ESRI.ArcGIS.Geodatabase.esriSearchOrder get_SearchOrder();
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void set_SearchOrder([In]ESRI.ArcGIS.Geodatabase.esriSearchOrder order);
		/// <summary>
		/// The spatial relation is an enum passed by value. Its explicit counterpart is the
		/// ISpatialFilter.SpatialRel property near the end of the class.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern ESRI.ArcGIS.Geodatabase.esriSpatialRelEnum get_SpatialRel();
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void set_SpatialRel([In]ESRI.ArcGIS.Geodatabase.esriSpatialRelEnum SpatialRel);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ESRI.ArcGIS.Geometry.IGeometry get_Geometry();
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void set_Geometry([In, MarshalAs(UnmanagedType.Interface)]ESRI.ArcGIS.Geometry.IGeometry Geometry);
		/// <summary>
		/// Takes a geometry plus a bool named A_2. The class declares no getter under this name.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void set_GeometryEx([In, MarshalAs(UnmanagedType.Interface)]ESRI.ArcGIS.Geometry.IGeometry Geometry, 
			[In]bool A_2);
		/// <summary>
		/// Read-only from managed code, since no setter for this value is declared anywhere in the
		/// class.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool get_FilterOwnsGeometry();
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string get_GeometryField();
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void set_GeometryField([In, MarshalAs(UnmanagedType.BStr)]string geomField);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string get_SpatialRelDescription();
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void set_SpatialRelDescription([In, MarshalAs(UnmanagedType.BStr)]string SpatialRelDescription);

		//
		// IQueryFilter Methods
		//
		extern string ESRI.ArcGIS.Geodatabase.IQueryFilter.SubFields
		{
			// Attributes sit on each accessor separately. The [return:] target applies to the
			// getter's result, and [param:] on the setter applies to its implicit value parameter.
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In, MarshalAs(UnmanagedType.BStr)]
			set;
		}
		
		/// <summary>
		/// Explicit IQueryFilter.AddField. It has the same signature as the public AddField above,
		/// but it is a separate runtime-implemented slot, so changing an attribute on one does not
		/// change the other.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ESRI.ArcGIS.Geodatabase.IQueryFilter.AddField(
			[In, MarshalAs(UnmanagedType.BStr)]string subField);
		extern string ESRI.ArcGIS.Geodatabase.IQueryFilter.WhereClause
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In, MarshalAs(UnmanagedType.BStr)]
			set;
		}
		
		/// <summary>
		/// Explicit parameterized getter for IQueryFilter, reached only through an IQueryFilter
		/// reference.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		extern ESRI.ArcGIS.Geometry.ISpatialReference ESRI.ArcGIS.Geodatabase.IQueryFilter.get_OutputSpatialReference(
			[In, MarshalAs(UnmanagedType.BStr)]string FieldName);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ESRI.ArcGIS.Geodatabase.IQueryFilter.set_OutputSpatialReference(
			[In, MarshalAs(UnmanagedType.BStr)]string FieldName, 
			[In, MarshalAs(UnmanagedType.Interface)]ESRI.ArcGIS.Geometry.ISpatialReference OutputSpatialReference);

		//
		// IQueryFilter2 Methods
		// 
		extern string ESRI.ArcGIS.Geodatabase.IQueryFilter2.SubFields
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In, MarshalAs(UnmanagedType.BStr)]
			set;
		}
		
		/// <summary>
		/// IQueryFilter2 declares the same member names as IQueryFilter, and each interface's slot
		/// needs its own explicit implementation. The IQueryFilter2 members therefore repeat the
		/// IQueryFilter block, marshaling attributes included.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ESRI.ArcGIS.Geodatabase.IQueryFilter2.AddField(
			[In, MarshalAs(UnmanagedType.BStr)]string subField);
		/// <summary>
		/// The WhereClause string crosses as a BSTR in both directions, just as in the IQueryFilter
		/// version.
		/// </summary>
		extern string ESRI.ArcGIS.Geodatabase.IQueryFilter2.WhereClause
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In, MarshalAs(UnmanagedType.BStr)]
			set;
		}
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		extern ESRI.ArcGIS.Geometry.ISpatialReference ESRI.ArcGIS.Geodatabase.IQueryFilter2.get_OutputSpatialReference(
			[In, MarshalAs(UnmanagedType.BStr)]string FieldName);
		
		/// <summary>
		/// The setter for IQueryFilter2 passes the field name as a BSTR and the spatial reference
		/// as an interface pointer, in that order.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ESRI.ArcGIS.Geodatabase.IQueryFilter2.set_OutputSpatialReference(
			[In, MarshalAs(UnmanagedType.BStr)]string FieldName, 
			[In, MarshalAs(UnmanagedType.Interface)]ESRI.ArcGIS.Geometry.ISpatialReference OutputSpatialReference);

		//
		// IQueryFilter2 Methods
		//
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern double get_SpatialResolution();
		/// <summary>
		/// A double is blittable and passed by value, so it needs no MarshalAs. No explicit
		/// property counterpart is declared for this member.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void set_SpatialResolution([In]double resolution);

		//
		// IQueryFilterDefinition Methods
		//
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string get_PostfixClause();
		/// <summary>
		/// The postfix clause string is marshaled as a BSTR. The explicit IQueryFilterDefinition
		/// and IQueryFilterDefinition2 PostfixClause properties give two more routes to the same
		/// COM object.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void set_PostfixClause([In, MarshalAs(UnmanagedType.BStr)]string clause);

		//
		// IQueryFilterDefinition2 Methods
		//
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ESRI.ArcGIS.Geodatabase.IFilterDefs get_FilterDefs();
		/// <summary>
		/// The filter definitions cross as a COM interface pointer, so the COM object receives a
		/// reference to the caller's object rather than a managed copy.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void set_FilterDefs(
			[In, MarshalAs(UnmanagedType.Interface)]ESRI.ArcGIS.Geodatabase.IFilterDefs filters);

		//
		// IQueryFilterDefinition2 Methods
		//
		extern string ESRI.ArcGIS.Geodatabase.IQueryFilterDefinition2.PostfixClause
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In, MarshalAs(UnmanagedType.BStr)]
			set;
		}
		
		/// <summary>
		/// Explicit IQueryFilterDefinition2.FilterDefs. Its accessors carry the same Interface
		/// marshaling as the public get_FilterDefs and set_FilterDefs methods.
		/// </summary>
		extern ESRI.ArcGIS.Geodatabase.IFilterDefs ESRI.ArcGIS.Geodatabase.IQueryFilterDefinition2.FilterDefs
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In, MarshalAs(UnmanagedType.Interface)]
			set;
		}
		
		/// <summary>
		/// Public prefix clause getter with explicit BSTR marshaling. Its explicit counterpart near
		/// the end of the class carries no MarshalAs and relies on default string marshaling
		/// instead.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string get_PrefixClause();
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void set_PrefixClause(
			[In, MarshalAs(UnmanagedType.BStr)]string clause);

		//
		// IClone Methods
		//
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ESRI.ArcGIS.esriSystem.IClone Clone();
		/// <summary>
		/// The source is typed as IClone, so any object exposing that interface compiles as an
		/// argument. What is copied from it is decided by the COM object.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Assign([In, MarshalAs(UnmanagedType.Interface)]
			ESRI.ArcGIS.esriSystem.IClone src);
		/// <summary>
		/// Returns a managed bool converted from the COM result. The comparison itself runs
		/// entirely inside the COM object.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool IsEqual([In, MarshalAs(UnmanagedType.Interface)]
			ESRI.ArcGIS.esriSystem.IClone other);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool IsIdentical([In, MarshalAs(UnmanagedType.Interface)]
			ESRI.ArcGIS.esriSystem.IClone other);
		
		//
		// IXMLSerialize Methods
		//	
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Serialize([In, MarshalAs(UnmanagedType.Interface)]
			ESRI.ArcGIS.esriSystem.IXMLSerializeData data);
		/// <summary>
		/// Pairs with Serialize above. Both take the same IXMLSerializeData interface, passed as a
		/// COM pointer.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Deserialize([In, MarshalAs(UnmanagedType.Interface)]
			ESRI.ArcGIS.esriSystem.IXMLSerializeData data);

		//
		// IPersistStream Methods
		//
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetClassID(out System.Guid pClassID);
		/// <summary>
		/// Declared with a void return, so no value comes back through this managed signature.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void IsDirty();
		/// <summary>
		/// The stream is passed as an IStream interface pointer, and the object reads its state
		/// from it.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Load([In, MarshalAs(UnmanagedType.Interface)]
			ESRI.ArcGIS.esriSystem.IStream pstm);
		/// <summary>
		/// fClearDirty is an int, not a bool, so the caller passes the raw 32-bit value. The @
		/// prefix is only an identifier escape and does not change the name.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Save([In, MarshalAs(UnmanagedType.Interface)]
			ESRI.ArcGIS.esriSystem.IStream pstm, 
			[In]int @fClearDirty);
		/// <summary>
		/// The [Out] out parameter receives a _ULARGE_INTEGER struct that the COM call fills in,
		/// and the caller supplies no initial value.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetSizeMax(
			[Out]out ESRI.ArcGIS.esriSystem._ULARGE_INTEGER pcbSize);

		//
		// IXMLVersionSupport Methods
		//
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string get_MinNamespaceSupported();
		
		//
		// ISupportErrorInfo Methods
		//
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void InterfaceSupportsErrorInfo([In]
			ref System.Guid riid);

		// IQueryFilterDefinition members, as the interface declares them.
		extern string ESRI.ArcGIS.Geodatabase.IQueryFilterDefinition.PostfixClause { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = System.Runtime.CompilerServices.MethodCodeType.Runtime)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = System.Runtime.CompilerServices.MethodCodeType.Runtime)] [param: System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] set; }
		/// <summary>
		/// Explicit IQueryFilterDefinition.FilterDefs. MethodCodeType.Runtime, together with
		/// InternalCall, marks each accessor as supplied by the runtime, the same as the other
		/// extern members.
		/// </summary>
		extern ESRI.ArcGIS.Geodatabase.IFilterDefs ESRI.ArcGIS.Geodatabase.IQueryFilterDefinition.FilterDefs { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = System.Runtime.CompilerServices.MethodCodeType.Runtime)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = System.Runtime.CompilerServices.MethodCodeType.Runtime)] [param: System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] set; }
		// ITimeQueryFilter members, as the interface declares them.
		extern esriSystem.ITimeValue ESRI.ArcGIS.Geodatabase.ITimeQueryFilter.TimeValue { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] set; }
		/// <summary>
		/// Explicit ITimeQueryFilter.OutputTimeReference, reached only through an ITimeQueryFilter
		/// reference. It mirrors get_OutputTimeReference and set_OutputTimeReference on the class.
		/// </summary>
		extern esriSystem.ITimeReference ESRI.ArcGIS.Geodatabase.ITimeQueryFilter.OutputTimeReference { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] set; }
		/// <summary>
		/// The time relation enum needs no MarshalAs. Only [In] is applied, to the setter's value
		/// parameter.
		/// </summary>
		extern esriSystem.esriTimeRelation ESRI.ArcGIS.Geodatabase.ITimeQueryFilter.TimeRelation { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: System.Runtime.InteropServices.In] set; }
        /// <summary>
        /// The geometry property carries no MarshalAs, so it relies on the default marshaling for
        /// interface-typed members, which passes a COM interface pointer.
        /// </summary>
        extern ESRI.ArcGIS.Geometry.IGeometry ESRI.ArcGIS.Geodatabase.ISpatialFilter.Geometry { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// Explicit ISpatialFilter.SpatialRel, which mirrors get_SpatialRel and set_SpatialRel
        /// reached through the class type.
        /// </summary>
        extern ESRI.ArcGIS.Geodatabase.esriSpatialRelEnum ESRI.ArcGIS.Geodatabase.ISpatialFilter.SpatialRel { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
		/// <summary>
		/// The geometry field name has no explicit MarshalAs here, unlike get_GeometryField and
		/// set_GeometryField, so it uses the default string marshaling for COM members.
		/// </summary>
		extern string ESRI.ArcGIS.Geodatabase.ISpatialFilter.GeometryField { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
	    /// <summary>
	    /// Explicit IQueryFilterDefinition2.PrefixClause. It omits the BSTR attribute present on
	    /// the public get_PrefixClause and set_PrefixClause, so any marshaling change has to be
	    /// made on both forms.
	    /// </summary>
	    extern string ESRI.ArcGIS.Geodatabase.IQueryFilterDefinition2.PrefixClause { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
	}
}
