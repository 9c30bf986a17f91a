/*
 * Declares a COM group-layer class. Connect attaches it using an IAGSServerObjectName and an
 * IGlobeLayerInfo, and the class is persisted through IPersistStream. Here the public GetClassID
 * comes from IPersist and the IPersistStream one is explicit, which is the reverse of the
 * find-result classes.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.GISClient;

namespace ESRI.ArcGIS.GlobeCore {    
	[ComImport()]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[Guid("94C51115-42F6-4C50-BD88-B24D5531BB42")]
	[ClassInterface(ClassInterfaceType.None)]
	public class GlobeServerGroupLayerClass : GlobeServerGroupLayer, IGlobeServerGroupLayer, IPersist, IPersistStream {
		/// <summary>
		/// pLayerInfo has no [In] attribute, unlike pServerObjectName, but an interface pointer
		/// passed by value still only flows in.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Connect([In] [MarshalAs(UnmanagedType.Interface)] IAGSServerObjectName pServerObjectName, [MarshalAs(UnmanagedType.Interface)] IGlobeLayerInfo pLayerInfo);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetClassID(out Guid pClassID);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IPersistStream.GetClassID(out Guid pClassID);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void IsDirty();
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Load([In] [MarshalAs(UnmanagedType.Interface)] IStream pstm);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Save([In] [MarshalAs(UnmanagedType.Interface)] IStream pstm, [In] int fClearDirty);
		
		/// <summary>
		/// The maximum stream size that Save needs is written to an unsigned 64-bit out value.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetSizeMax(out _ULARGE_INTEGER pcbSize);
	}
}
