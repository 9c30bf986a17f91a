/*
 * Wraps a native COM object that keeps an ordered collection of map server hyperlinks. Every
 * member is an extern InternalCall, so each call goes straight to that native object, and nothing
 * is stored on the managed side. Links can be added, inserted or removed by index, written to or
 * read from XML, and saved to or loaded from a stream.
 */
namespace ESRI.ArcGIS.Carto
{

    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;

	/// <summary>
	/// ComImport with this Guid makes `new MapServerHyperlinksClass()` create the native object,
	/// and ClassInterfaceType.None exposes only the listed interfaces.
	/// </summary>
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ClassInterface(ClassInterfaceType.None)]
	[Guid("9B389417-F5BF-420F-882D-C5D2BE6DE04A")]
	public class MapServerHyperlinksClass : MapServerHyperlinks, IMapServerHyperlinks, esriSystem.IXMLSerialize, esriSystem.IXMLVersionSupport, esriSystem.IPersistStream, esriSystem.IPersist
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Remove([In] int Index);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void RemoveAll();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Add([In][MarshalAs(UnmanagedType.Interface)] IMapServerHyperlink Link);

		/// <summary>
		/// Index is passed unchanged to the native object, as in Remove.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Insert([In] int Index, [In][MarshalAs(UnmanagedType.Interface)] IMapServerHyperlink Link);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Serialize([In][MarshalAs(UnmanagedType.Interface)] esriSystem.IXMLSerializeData data);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Deserialize([In][MarshalAs(UnmanagedType.Interface)] esriSystem.IXMLSerializeData data);

		/// <summary>
		/// SpecialName marks this as a property getter, and the BStr is marshalled to a managed
		/// string.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		[SpecialName]
		public virtual extern string get_MinNamespaceSupported();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetClassID(out Guid pClassID);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void IsDirty();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Load([In][MarshalAs(UnmanagedType.Interface)] esriSystem.IStream pstm);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Save([In][MarshalAs(UnmanagedType.Interface)] esriSystem.IStream pstm, [In] int fClearDirty);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetSizeMax(out esriSystem._ULARGE_INTEGER pcbSize);

		/// <summary>
		/// Explicit IPersist.GetClassID, so calls made through that interface also reach the native
		/// object.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void esriSystem.IPersist.GetClassID(out Guid pClassID);
	}
}
