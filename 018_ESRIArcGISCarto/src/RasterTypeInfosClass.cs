/*
 * Declares a managed proxy for a COM collection of raster type information objects. Its contents
 * can be stored as XML or through an IStream. Creating the class instantiates the COM object named
 * by its Guid attribute. Add, Insert, Remove and RemoveAll change that object's list in place, and
 * every member is an extern call forwarded to it.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS;
using ESRI.ArcGIS.esriSystem;

namespace ESRI.ArcGIS.Carto
{
	/// <summary>
	/// An instantiable RasterTypeInfos class for everyday use
	/// </summary>
	[ComImport]
	[Guid("84FC6849-172F-40FB-AC04-D05DDCF21AB7")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ClassInterface(ClassInterfaceType.None)]
	public class RasterTypeInfosClass : RasterTypeInfos, IRasterTypeInfos, IXMLSerialize, IXMLVersionSupport, IPersistStream, IPersist
	{
		/// <summary>
		/// Remove takes a position, not an item, and the wrapper passes Index unchecked, so any
		/// range check belongs to the COM object.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Remove([In] int Index);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void RemoveAll();

		/// <summary>
		/// Add takes no position while Insert takes an Index; both pass the item as an
		/// IRasterTypeInfo interface pointer.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Add([In] [MarshalAs(UnmanagedType.Interface)] IRasterTypeInfo pTypeInfo);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Insert([In] int Index, [In] [MarshalAs(UnmanagedType.Interface)] IRasterTypeInfo pTypeInfo);

		/// <summary>
		/// Serialize and Deserialize pair through the caller's IXMLSerializeData, so data read back
		/// should come from a matching Serialize.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Serialize([In] [MarshalAs(UnmanagedType.Interface)] IXMLSerializeData data);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Deserialize([In] [MarshalAs(UnmanagedType.Interface)] IXMLSerializeData data);

		public virtual extern string MinNamespaceSupported
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetClassID(out Guid pClassID);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void IsDirty();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Load([In] [MarshalAs(UnmanagedType.Interface)] IStream pstm);

		/// <summary>
		/// A nonzero fClearDirty asks the object to clear its dirty state once it has written to
		/// pstm.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Save([In] [MarshalAs(UnmanagedType.Interface)] IStream pstm, [In] int fClearDirty);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetSizeMax(out _ULARGE_INTEGER pcbSize);

		/// <summary>
		/// This gives IPersist its own slot, while the public GetClassID serves IPersistStream.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IPersist.GetClassID(out Guid pClassID);
	}
}
