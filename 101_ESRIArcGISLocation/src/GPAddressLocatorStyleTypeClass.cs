/*
 * Declares two COM-imported classes that expose ESRI geoprocessing components to .NET: one is the
 * data type for an address locator style, the other is the value of that type. Neither class has a
 * managed implementation. Every method is extern and marked InternalCall, so the runtime forwards
 * each call to the COM object created from the class's Guid. The type class validates data types
 * and values and produces values from text through CreateValue. The value class holds indexed
 * reference-data settings and can be copied, compared, persisted to a stream or serialized to XML.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.esriSystem;

namespace ESRI.ArcGIS.Location
{
	/// <summary>
	/// ClassInterfaceType.None stops the runtime from generating a class interface, so callers
	/// reach members only through the interfaces listed on the class. ComImport with this Guid
	/// makes `new` create the registered COM object, and FCanCreate marks the coclass as creatable.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	[Guid("D72424D6-2D82-4F90-A2CF-37D911AE628B")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ComImport]
	public class GPAddressLocatorStyleTypeClass : IGPAddressLocatorStyleType, GPAddressLocatorStyleType, IGPDataType, IClone
	{
		/// <summary>
		/// BStr marshalling converts each returned COM BSTR into a managed string, and the native
		/// side keeps no reference to it afterwards.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string get_Name();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string get_DisplayName();

		/// <summary>
		/// Interface marshalling wraps the returned COM pointer in a runtime-callable wrapper typed
		/// as the declared interface.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern UID get_ControlCLSID();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IName get_FullName();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string get_HelpFile();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int get_HelpContext();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string get_MetadataFile();

		/// <summary>
		/// The text crosses to COM as a BSTR, and the result arrives as an IGPValue interface
		/// pointer rather than a concrete class.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IGPValue CreateValue([In][MarshalAs(UnmanagedType.BStr)] string text);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IGPMessage ValidateDataType([In][MarshalAs(UnmanagedType.Interface)] IGPDataType Type);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IGPMessage ValidateValue([In][MarshalAs(UnmanagedType.Interface)] IGPValue Value, [In][MarshalAs(UnmanagedType.Interface)] IGPDomain Domain);

		/// <summary>
		/// These four methods implement IClone, so they have the same forwarding behaviour as the
		/// matching members of the value class below.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IClone Clone();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Assign([In][MarshalAs(UnmanagedType.Interface)] IClone src);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool IsEqual([In][MarshalAs(UnmanagedType.Interface)] IClone other);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool IsIdentical([In][MarshalAs(UnmanagedType.Interface)] IClone other);
	}

	/// <summary>
	/// Same creation and dispatch rules as the type class, with persistence added through
	/// IPersistStream and IXMLSerialize; get_DataType returns the data type that this value belongs
	/// to.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	[Guid("C0B10685-71F8-4CD2-B33A-8C9190B8E807")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ComImport]
	public class GPAddressLocatorStyleClass : IGPAddressLocatorStyle, GPAddressLocatorStyle, IGPValue, IClone, IPersistStream, IXMLSerialize
	{
		/// <summary>
		/// Indexed COM properties appear as separate get_/set_ methods because C# cannot declare
		/// named properties that take arguments; the index selects the reference-data table.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string get_ReferenceDataTableName([In] int index);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void set_ReferenceDataTableName([In] int index, [In][MarshalAs(UnmanagedType.BStr)] string Name);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IArray get_ReferenceDataFilters([In] int index);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IArray get_ReferenceDataFilterUIDs([In] int index);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void set_ReferenceDataFilterUIDs([In] int index, [In][MarshalAs(UnmanagedType.Interface)] IArray Filters);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IFields get_ReferenceDataFields([In] int index);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void set_ReferenceDataFields([In] int index, [In][MarshalAs(UnmanagedType.Interface)] IFields Fields);

		/// <summary>
		/// UnmanagedType.Struct marshals the object as a COM VARIANT, so the managed caller
		/// receives whatever boxed value or array the variant holds.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object get_DefaultFieldNames([In] int tableIndex, [In] int fieldIndex);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void set_DefaultFieldNames([In] int tableIndex, [In] int fieldIndex, [In][MarshalAs(UnmanagedType.Struct)] object DefaultNames);

		/// <summary>
		/// Unlike the accessors above, this one is keyed by reference-data table name instead of an
		/// integer index.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IDETable get_MappedTable([In][MarshalAs(UnmanagedType.BStr)] string refDataTable);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void set_MappedTable([In][MarshalAs(UnmanagedType.BStr)] string refDataTable, [In][MarshalAs(UnmanagedType.Interface)] IDETable Table);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IGPDataType get_DataType();

		/// <summary>
		/// IsEmpty and Empty come from IGPValue: one reports whether the value holds content, and
		/// the other clears that content.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool IsEmpty();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Empty();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string GetAsText();

		/// <summary>
		/// The parse result is returned as an IGPMessage rather than thrown, so the caller must
		/// inspect it.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IGPMessage SetAsText([In][MarshalAs(UnmanagedType.BStr)] string text);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IClone Clone();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Assign([In][MarshalAs(UnmanagedType.Interface)] IClone src);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool IsEqual([In][MarshalAs(UnmanagedType.Interface)] IClone other);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool IsIdentical([In][MarshalAs(UnmanagedType.Interface)] IClone other);

		/// <summary>
		/// The next five members follow the COM IPersistStream contract for writing the object to
		/// an IStream and reading it back.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetClassID(out Guid pClassID);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void IsDirty();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Load([In][MarshalAs(UnmanagedType.Interface)] IStream pstm);

		/// <summary>
		/// fClearDirty is a COM BOOL passed as int: nonzero means the dirty flag is cleared after
		/// saving, and zero leaves it set.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Save([In][MarshalAs(UnmanagedType.Interface)] IStream pstm, [In] int fClearDirty);

		/// <summary>
		/// _ULARGE_INTEGER carries the 64-bit maximum byte count that Save may write.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetSizeMax(out _ULARGE_INTEGER pcbSize);

		/// <summary>
		/// Serialize and Deserialize implement IXMLSerialize and exchange state through an
		/// IXMLSerializeData object instead of a raw stream.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Serialize([In][MarshalAs(UnmanagedType.Interface)] IXMLSerializeData data);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Deserialize([In][MarshalAs(UnmanagedType.Interface)] IXMLSerializeData data);
	}
}
