/*
 * Wraps a creatable COM XML index tag object, so managed code can build single tags that the tag
 * collection's Add and Remove accept. Every member is an extern call that the runtime routes
 * through COM interop. The clone members copy and compare tags, the text members convert a tag to
 * and from a string, and the XML and stream members write a tag out or read it back.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;

namespace ESRI.ArcGIS.Geodatabase
{
	/// <summary>
	/// No class interface is generated, so callers cast to IXMLIndexTag or another listed interface
	/// to reach these members.
	/// </summary>
	[ComImport, Guid("C83EC191-D234-4353-9522-722329D2BCBF"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class XMLIndexTagClass
		: XMLIndexTag, IXMLIndexTag, IPersist, IClone, IGPValue, IXMLSerialize, IPersistStream, IGPDescribe
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetClassID(out Guid pClassID);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IClone Clone();

		/// <summary>
		/// Assign copies the state of src into this existing tag, while Clone returns a new object.
		/// </summary>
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
		/// The parse result comes back as an IGPMessage object instead of a success flag.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IGPMessage SetAsText([In] [MarshalAs(UnmanagedType.BStr)] string text);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Serialize([In] [MarshalAs(UnmanagedType.Interface)] IXMLSerializeData data);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Deserialize([In] [MarshalAs(UnmanagedType.Interface)] IXMLSerializeData data);

		/// <summary>
		/// The explicit member answers for IPersistStream, and the public GetClassID above answers
		/// for IPersist.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IPersistStream.GetClassID(out Guid pClassID);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void IsDirty();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Load([In] [MarshalAs(UnmanagedType.Interface)] IStream pstm);

		/// <summary>
		/// Save writes to an IStream, and Load reads from one, and a nonzero fClearDirty resets the
		/// dirty state after the write.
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
