/*
 * Wraps a COM extension object. Startup hands it initialization data, Shutdown ends its work, and
 * the read-only Name, ProductName and Description, together with the read-write State, report on
 * it. Unlike the creatable classes here, it has no FCanCreate flag, and every call is forwarded to
 * the COM class in the Guid attribute.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Geodatabase
{
	[Guid("3B6C52A4-7231-4189-B341-C30E7FB58BCF")]
	[ClassInterface(ClassInterfaceType.None)]
	[ComImport]
	public class DddServerEnvironmentClass : DddServerEnvironment, ESRI.ArcGIS.esriSystem.IExtension, ESRI.ArcGIS.esriSystem.IExtensionConfig, ESRI.ArcGIS.esriSystem.ISupportErrorInfo
	{
		public virtual extern string Name { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall)] get; }

		/// <summary>
		/// The data crosses as a VARIANT by reference, so the COM side can write a value back into
		/// the caller's variable.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Startup([In][MarshalAs(UnmanagedType.Struct)] ref object initializationData);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Shutdown();

		public virtual extern string ProductName { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall)] get; }

		public virtual extern string Description { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall)] get; }

		/// <summary>
		/// State is the one writable property, and each get or set is its own COM call.
		/// </summary>
		public virtual extern ESRI.ArcGIS.esriSystem.esriExtensionState State { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

		/// <summary>
		/// riid is passed by reference as a GUID pointer. The answer comes from the call's HRESULT,
		/// since there is no return value.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void InterfaceSupportsErrorInfo([In] ref Guid riid);
	}
}
