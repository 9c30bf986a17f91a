/*
 * Wraps a creatable COM class that holds one layer ID and one sync direction. Because the class is
 * marked ComImport, the runtime routes every bodiless extern member to the COM object registered
 * under the class GUID. LayerID has no setter, so Init is the only shown way to give it a value.
 * The state leaves the object as XML through Serialize and Deserialize, or as bytes through Save
 * and Load on a COM stream.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;

namespace ESRI.ArcGIS.Geodatabase
{
	[ComImport]
	[Guid("FC49B275-5A7A-46EF-9088-5F71624B1E12")]
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class GPSyncLayerOptionClass : GPSyncLayerOption, IGPSyncLayerOption, IXMLSerialize, IPersist, IPersistStream, IXMLVersionSupport
	{
		public virtual extern int LayerID
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		public virtual extern esriSyncDirection SyncDirection
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}

		/// <summary>
		/// Sets LayerID and SyncDirection in one call. Afterwards SyncDirection can still change on
		/// its own through its setter, but LayerID cannot.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Init([In] int LayerID, [In] esriSyncDirection SyncDirection);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Serialize([In, MarshalAs(UnmanagedType.Interface)] IXMLSerializeData data);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Deserialize([In, MarshalAs(UnmanagedType.Interface)] IXMLSerializeData data);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetClassID(out Guid pClassID);

		/// <summary>
		/// This explicit IPersistStream slot sits beside the public GetClassID, so the class ID
		/// comes back whichever persistence interface the caller holds.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IPersistStream.GetClassID(out Guid pClassID);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void IsDirty();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Load([In, MarshalAs(UnmanagedType.Interface)] IStream pstm);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Save([In, MarshalAs(UnmanagedType.Interface)] IStream pstm, [In] int fClearDirty);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetSizeMax(out _ULARGE_INTEGER pcbSize);

		public virtual extern string MinNamespaceSupported
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}
	}
}
