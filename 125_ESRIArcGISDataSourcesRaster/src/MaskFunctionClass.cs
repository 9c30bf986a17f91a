/*
 * Makes a creatable COM object that implements IRasterFunction, stream persistence and XML
 * serialization usable from .NET; each extern InternalCall member is forwarded by the runtime to
 * the COM object, so no logic runs in managed code. With ClassInterfaceType.None no class
 * interface is generated, so COM clients must query one of the listed interfaces.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.CustomMarshalers;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.DataSourcesRaster;

namespace ESRI.ArcGIS.DataSourcesRaster
{
	[Guid("a5a0861f-1b50-420c-934b-53685732f07c")]
	[ClassInterface(ClassInterfaceType.None)]
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class MaskFunctionClass : MaskFunction, IRasterFunction, IPersist, IPersistStream, IXMLSerialize, IXMLVersionSupport
	{
		/// <summary>
		/// pArguments crosses as a bare IUnknown, so any COM object fits, and the COM side decides
		/// which interface to query on it.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Bind([MarshalAs(UnmanagedType.IUnknown), In] object pArguments);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Update();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Read([MarshalAs(UnmanagedType.Interface), In] IPnt pTlc, [MarshalAs(UnmanagedType.Interface), In] IRaster pRaster, [MarshalAs(UnmanagedType.Interface), In] IPixelBlock pPixelBlock);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetClassID(out Guid pClassID);

		/// <summary>
		/// The public GetClassID answers calls made on the class and through IPersist; this
		/// explicit copy fills the IPersistStream slot.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IPersistStream.GetClassID(out Guid pClassID);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void IsDirty();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Load([MarshalAs(UnmanagedType.Interface), In] IStream pstm);

		/// <summary>
		/// fClearDirty is a COM BOOL: zero keeps the dirty state, and any nonzero value clears it
		/// after the save.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Save([MarshalAs(UnmanagedType.Interface), In] IStream pstm, [In] int fClearDirty);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetSizeMax(out _ULARGE_INTEGER pcbSize);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Serialize([MarshalAs(UnmanagedType.Interface), In] IXMLSerializeData data);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Deserialize([MarshalAs(UnmanagedType.Interface), In] IXMLSerializeData data);

		public virtual extern string MinNamespaceSupported
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}
	}
}
