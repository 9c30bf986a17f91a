/*
 * Wraps a creatable COM collection of image server download results, with calls that take an int
 * index (Insert, Remove), calls that take a result (Add, Insert) and RemoveAll. The collection
 * also has the same XML and stream persistence calls as the single result, so the whole set can be
 * saved and restored in one step. Each member is an extern call forwarded to the COM object, and
 * the managed class keeps no fields.
 */
using ESRI.ArcGIS.esriSystem;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Carto
{
	[ComImport, ClassInterface(ClassInterfaceType.None), Guid("9189AE19-5053-4F5A-A5CD-388223BDE7FD"), TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class ImageServerDownloadResultsClass : ImageServerDownloadResults, IImageServerDownloadResults, IXMLSerialize, IXMLVersionSupport, IPersistStream, IPersist
	{
		/// <summary>
		/// SpecialName marks this as the getter of the MinNamespaceSupported property, and the BStr
		/// return value is converted to a managed string.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), SpecialName]
		[return: MarshalAs(UnmanagedType.BStr)]
		public extern virtual string get_MinNamespaceSupported();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void Serialize([In][MarshalAs(UnmanagedType.Interface)] IXMLSerializeData data);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void Deserialize([In][MarshalAs(UnmanagedType.Interface)] IXMLSerializeData data);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void GetClassID(out Guid pClassID);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void IsDirty();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void Load([In][MarshalAs(UnmanagedType.Interface)] IStream pstm);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void Save([In][MarshalAs(UnmanagedType.Interface)] IStream pstm, [In] int fClearDirty);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void GetSizeMax(out _ULARGE_INTEGER pcbSize);

		/// <summary>
		/// IPersistStream extends IPersist, so this explicit form fills the IPersist slot while the
		/// public GetClassID above serves IPersistStream.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IPersist.GetClassID(out Guid pClassID);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void Remove([In] int Index);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void RemoveAll();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void Add([In][MarshalAs(UnmanagedType.Interface)] IImageServerDownloadResult pDownloadResult);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void Insert([In] int Index, [In][MarshalAs(UnmanagedType.Interface)] IImageServerDownloadResult pDownloadResult);
	}
}
