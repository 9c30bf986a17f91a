/*
 * Wraps a native collection of identify results for .NET. The Guid names the COM class the runtime
 * creates, and each extern InternalCall member is routed to that object. As a result, Add, Insert,
 * Remove and RemoveAll change a list kept on the native side. Serialize, Deserialize, Load and
 * Save persist whatever that list holds when they are called.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Carto
{
	[Guid("7630E616-3FC0-4994-A96A-D26FB0A65B6B")]
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ComImport]
	public class MapServerIdentifyResultsClass : MapServerIdentifyResults, IMapServerIdentifyResults, ESRI.ArcGIS.esriSystem.IXMLSerialize, ESRI.ArcGIS.esriSystem.IXMLVersionSupport, ESRI.ArcGIS.esriSystem.IPersistStream, ESRI.ArcGIS.esriSystem.IPersist
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Remove([In] int Index);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void RemoveAll();

		/// <summary>
		/// The item crosses as a COM interface pointer, so any object implementing
		/// IMapServerIdentifyResult fits, such as a MapServerIdentifyResultClass.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Add([MarshalAs(UnmanagedType.Interface), In] IMapServerIdentifyResult identifyResult);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Insert([In] int Index, [MarshalAs(UnmanagedType.Interface), In] IMapServerIdentifyResult identifyResult);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Serialize([MarshalAs(UnmanagedType.Interface), In] ESRI.ArcGIS.esriSystem.IXMLSerializeData data);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Deserialize([MarshalAs(UnmanagedType.Interface), In] ESRI.ArcGIS.esriSystem.IXMLSerializeData data);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		[SpecialName]
		public virtual extern string get_MinNamespaceSupported();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetClassID(out Guid pClassID);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void IsDirty();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Load([MarshalAs(UnmanagedType.Interface), In] ESRI.ArcGIS.esriSystem.IStream pstm);

		/// <summary>
		/// Under the IPersistStream contract, a nonzero fClearDirty clears the dirty flag once the
		/// stream is written, and zero leaves it set.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Save([MarshalAs(UnmanagedType.Interface), In] ESRI.ArcGIS.esriSystem.IStream pstm, [In] int fClearDirty);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetSizeMax(out ESRI.ArcGIS.esriSystem._ULARGE_INTEGER pcbSize);

		/// <summary>
		/// Explicit IPersist implementation beside the public GetClassID, so calls made through an
		/// IPersist reference bind to their own interop entry.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ESRI.ArcGIS.esriSystem.IPersist.GetClassID(out Guid pClassID);
	}
}
