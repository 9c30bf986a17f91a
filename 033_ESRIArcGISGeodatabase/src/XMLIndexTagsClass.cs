/*
 * Wraps a creatable COM collection of XML index tags that implements IXMLIndexTags, the interface
 * type the XML index uses for its included and excluded tag sets. Tags enter with Add and leave
 * with Remove or RemoveAll, and Find looks one up by name. All of this work happens in native code
 * that the runtime reaches through COM interop. The collection also copies, compares, renders
 * itself as text and persists itself through the same clone, geoprocessing-value, XML and stream
 * members that a single tag offers.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;

namespace ESRI.ArcGIS.Geodatabase
{
	[ComImport, Guid("78D0F170-0F98-41CF-8768-D7C8887C1935"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class XMLIndexTagsClass
		: XMLIndexTags, IXMLIndexTags, IPersist, IClone, IGPValue, IXMLSerialize, IPersistStream, IGPDescribe
	{
		/// <summary>
		/// Find reports its result through the out parameter tagIndex rather than a return value,
		/// so callers read the index after the call.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Find([In] [MarshalAs(UnmanagedType.BStr)] string tagName, out int tagIndex);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Add([In] [MarshalAs(UnmanagedType.Interface)] IXMLIndexTag Tag);

		/// <summary>
		/// Remove takes a tag object, while Find takes a tag name.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Remove([In] [MarshalAs(UnmanagedType.Interface)] IXMLIndexTag Tag);

		/// <summary>
		/// RemoveAll belongs to the collection interface, and Empty comes from the geoprocessing
		/// value interface; each is a separate native call.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void RemoveAll();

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

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IGPMessage SetAsText([In] [MarshalAs(UnmanagedType.BStr)] string text);

		/// <summary>
		/// Serialize writes the collection through an IXMLSerializeData object, and Deserialize
		/// reads it back through the same kind of object.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Serialize([In] [MarshalAs(UnmanagedType.Interface)] IXMLSerializeData data);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Deserialize([In] [MarshalAs(UnmanagedType.Interface)] IXMLSerializeData data);

		/// <summary>
		/// The explicit member answers for IPersistStream, and the public GetClassID answers for
		/// IPersist.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IPersistStream.GetClassID(out Guid pClassID);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void IsDirty();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Load([In] [MarshalAs(UnmanagedType.Interface)] IStream pstm);

		/// <summary>
		/// A nonzero fClearDirty asks the collection to reset its dirty state after Save writes to
		/// the stream.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Save([In] [MarshalAs(UnmanagedType.Interface)] IStream pstm, [In] int fClearDirty);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetSizeMax(out _ULARGE_INTEGER pcbSize);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object Describe([In] [MarshalAs(UnmanagedType.BStr)] string Name);
	}
}
