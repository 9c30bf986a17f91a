/*
 * Declares COM calls for a globe cache-cooking object. InitCooking takes a server name and a
 * server object name as BSTRs. Update and RemoveTiles each work on an IEnvelope extent, and Update
 * also takes an esriGlobeCacheUpdateMode. Cancel, GetStats, GetThreadHandle and GetLastError query
 * or stop the native work. Every member is an extern call.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.GlobeCore {    
	[ComImport()]
	[Guid("A0F98460-9135-4075-B593-CB5704336679")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ClassInterface(ClassInterfaceType.None)]
	public class GlobeServerCookerClass : GlobeServerCooker, IGlobeServerCooker {
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void InitCooking([In] [MarshalAs(UnmanagedType.BStr)] string serverName, [In] [MarshalAs(UnmanagedType.BStr)] string serverObjectName);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Update([In] [MarshalAs(UnmanagedType.Interface)] IEnvelope pExtent, [In] esriGlobeCacheUpdateMode pUpdatemode);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void RemoveTiles([In] [MarshalAs(UnmanagedType.Interface)] IEnvelope pExtent);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Cancel();
		
		/// <summary>
		/// With [In][Out] ref, the caller's pLayerName and pLayerID go in and may be overwritten by
		/// the native side. The progress percent is output only.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetStats([In] [Out] [MarshalAs(UnmanagedType.BStr)] ref string pLayerName, [In] [Out] ref int pLayerID, out double pProgressPercent);
		
		/// <summary>
		/// The handle travels as a 32-bit int by reference, so the caller passes an initialized
		/// variable that may be replaced.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetThreadHandle([In] [Out] ref int pHandle);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetLastError();
	}
}
