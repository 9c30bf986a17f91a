/*
 * Gives .NET code a handle on a native identify result object. ComImport together with the Guid
 * makes the runtime back each instance with the COM class of that CLSID. Each extern InternalCall
 * member is routed to that object rather than running managed code. The class declares no fields,
 * so XML serialization, stream persistence and document-version checks all act on state held by
 * the native object.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Carto
{
	/// <summary>
	/// ClassInterfaceType.None stops the runtime from generating a class interface, so callers
	/// reach these members through the listed interfaces. FCanCreate marks the class as creatable.
	/// </summary>
	[Guid("8AEC469A-6795-454A-9C0B-E47D6DCC6C95")]
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ComImport]
	public class MapServerIdentifyResultClass : MapServerIdentifyResult, IMapServerIdentifyResult, ESRI.ArcGIS.esriSystem.IXMLSerialize, ESRI.ArcGIS.esriSystem.IXMLVersionSupport, ESRI.ArcGIS.esriSystem.IPersistStream, ESRI.ArcGIS.esriSystem.IPersist, ESRI.ArcGIS.esriSystem.IDocumentVersionSupportGEN
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Serialize([MarshalAs(UnmanagedType.Interface), In] ESRI.ArcGIS.esriSystem.IXMLSerializeData data);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Deserialize([MarshalAs(UnmanagedType.Interface), In] ESRI.ArcGIS.esriSystem.IXMLSerializeData data);

		/// <summary>
		/// Getter of MinNamespaceSupported, declared as a SpecialName method; the BStr result is
		/// marshaled into a managed string.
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
		public virtual extern void Load([MarshalAs(UnmanagedType.Interface), In] ESRI.ArcGIS.esriSystem.IStream pstm);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Save([MarshalAs(UnmanagedType.Interface), In] ESRI.ArcGIS.esriSystem.IStream pstm, [In] int fClearDirty);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetSizeMax(out ESRI.ArcGIS.esriSystem._ULARGE_INTEGER pcbSize);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ESRI.ArcGIS.esriSystem.IPersist.GetClassID(out Guid pClassID);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool IsSupportedAtVersion([In] ESRI.ArcGIS.esriSystem.elteLixVersion docVersion);

		/// <summary>
		/// UnmanagedType.Struct on an object return marshals a COM VARIANT into the managed object
		/// it holds.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object ConvertToSupportedObject([In] ESRI.ArcGIS.esriSystem.elteLixVersion docVersion);
	}
}
