/*
 * Exposes a creatable COM geodatabase index object with XML-specific settings to managed code. No
 * member has a managed body, so the runtime forwards every call through COM interop to the native
 * object that the Guid attribute names. Callers reach it through its interfaces. The index-edit
 * and XML-index-edit getters report the name, uniqueness, sort order, fields, XML index type,
 * included and excluded tag sets and description. The clone, geoprocessing-value, XML-serialize
 * and stream-persistence members copy, compare, render as text and save or load that same native
 * state. No fields are declared, so no state lives on the managed side.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;

namespace ESRI.ArcGIS.Geodatabase
{
	/// <summary>
	/// ClassInterfaceType.None generates no class interface, so these members are reached by
	/// casting to one of the listed interfaces, and FCanCreate marks the coclass as creatable.
	/// </summary>
	[ComImport, Guid("18EC559B-07BE-4F98-8960-206636BA259A"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class XMLIndexClass
		: XMLIndex, IIndex, IIndexEdit, IXMLIndex, IXMLIndexEdit, IPersist, IClone, IGPValue, IXMLSerialize, IPersistStream, IGPDescribe
	{
		/// <summary>
		/// As an explicit implementation, this Name is visible only through an IIndexEdit
		/// reference, and its string arrives marshalled from a COM BSTR.
		/// </summary>
		extern string IIndexEdit.Name
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		extern bool IIndexEdit.IsUnique
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		extern bool IIndexEdit.IsAscending
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		/// <summary>
		/// The field set comes back as a COM interface reference that the runtime wraps for managed
		/// use.
		/// </summary>
		extern IFields IIndexEdit.Fields
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		extern esriXMLIndexType IXMLIndexEdit.XMLIndexType
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		/// <summary>
		/// Included and excluded tags come back as two separate IXMLIndexTags objects, each
		/// offering Find, Add, Remove and RemoveAll as the tag collection wrapper declares them.
		/// </summary>
		extern IXMLIndexTags IXMLIndexEdit.IncludedTags
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		extern IXMLIndexTags IXMLIndexEdit.ExcludedTags
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		extern string IXMLIndexEdit.Description
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetClassID(out Guid pClassID);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IClone Clone();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Assign([In] [MarshalAs(UnmanagedType.Interface)] IClone src);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool IsEqual([In] [MarshalAs(UnmanagedType.Interface)] IClone other);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool IsIdentical([In] [MarshalAs(UnmanagedType.Interface)] IClone other);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool IsEmpty();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Empty();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string GetAsText();

		/// <summary>
		/// The text goes in as a BSTR, and the outcome comes back as an IGPMessage object rather
		/// than a plain flag.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IGPMessage SetAsText([In] [MarshalAs(UnmanagedType.BStr)] string text);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Serialize([In] [MarshalAs(UnmanagedType.Interface)] IXMLSerializeData data);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Deserialize([In] [MarshalAs(UnmanagedType.Interface)] IXMLSerializeData data);

		/// <summary>
		/// Both IPersist and IPersistStream declare GetClassID, so the public method serves
		/// IPersist and this explicit one serves IPersistStream.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IPersistStream.GetClassID(out Guid pClassID);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void IsDirty();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Load([In] [MarshalAs(UnmanagedType.Interface)] IStream pstm);

		/// <summary>
		/// fClearDirty is an int carrying a COM BOOL, and a nonzero value asks the object to clear
		/// its dirty state after writing to the stream.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Save([In] [MarshalAs(UnmanagedType.Interface)] IStream pstm, [In] int fClearDirty);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetSizeMax(out _ULARGE_INTEGER pcbSize);

		/// <summary>
		/// The result is marshalled as a VARIANT and surfaces as object, holding whatever the
		/// native side reports for the requested name.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object Describe([In] [MarshalAs(UnmanagedType.BStr)] string Name);

		// IIndex members, as its derived interfaces and callers carry them.
		extern string IIndex.Name { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] get; }
		extern bool IIndex.IsUnique { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
		extern bool IIndex.IsAscending { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
		/// <summary>
		/// These IIndex getters are separate explicit members from the IIndexEdit ones above, and
		/// each routes to native code on its own.
		/// </summary>
		extern ESRI.ArcGIS.Geodatabase.IFields IIndex.Fields { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
	}
}
