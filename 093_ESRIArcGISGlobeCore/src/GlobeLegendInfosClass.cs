/*
 * Wraps a creatable COM collection class whose extern members all forward to the COM object behind
 * its GUID. Items go in through Add, which appends, or Insert at a position, and come out through
 * Remove by position or RemoveAll. The whole collection can be written to and read from XML, or
 * saved to and loaded from a COM stream, using the same interface set as the single-item class.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;

namespace ESRI.ArcGIS.GlobeCore
{
	/// <summary>
	/// Because the class is ComImport and FCanCreate, constructing it with new creates the
	/// underlying COM collection, which then owns its items.
	/// </summary>
	[ComImport]
	[Guid("1128603A-46C6-4E2F-8FDB-36665139BB5E")]
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class GlobeLegendInfosClass : GlobeLegendInfos, IGlobeLegendInfos, IXMLSerialize, IPersistStream, IPersist, IXMLVersionSupport
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Remove([In] int index);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void RemoveAll();

		/// <summary>
		/// Add and Insert take IGlobeLegendInfo interface pointers, so a GlobeLegendInfoClass
		/// instance can be passed to them directly.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Add([In] [MarshalAs(UnmanagedType.Interface)] IGlobeLegendInfo pLegendInfo);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Insert([In] int index, [In] [MarshalAs(UnmanagedType.Interface)] IGlobeLegendInfo pLegendInfo);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Serialize([In] [MarshalAs(UnmanagedType.Interface)] IXMLSerializeData data);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Deserialize([In] [MarshalAs(UnmanagedType.Interface)] IXMLSerializeData data);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetClassID(out Guid pClassID);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void IsDirty();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Load([In] [MarshalAs(UnmanagedType.Interface)] IStream pstm);

		/// <summary>
		/// fClearDirty is an int flag matching the COM signature; under IPersistStream, a nonzero
		/// value asks the object to reset its dirty state once the save succeeds.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Save([In] [MarshalAs(UnmanagedType.Interface)] IStream pstm, [In] int fClearDirty);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetSizeMax(out _ULARGE_INTEGER pcbSize);

		/// <summary>
		/// This explicit IPersist implementation handles calls made through IPersist, separate from
		/// the public GetClassID.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IPersist.GetClassID(out Guid pClassID);

		public virtual extern string MinNamespaceSupported
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}
	}
}
