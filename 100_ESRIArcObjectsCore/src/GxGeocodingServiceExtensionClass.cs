/*
 * Wraps a COM catalog extension that, for a geodatabase workspace, reports whether child objects
 * exist, lists them, and orders two catalog objects against each other. All three methods are
 * extern InternalCall, so the COM object computes every answer. GetChildren returns an
 * IEnumGxObject interface pointer.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
	/// <summary>
	/// The CoClass attribute makes new GxGeocodingServiceExtension() create a
	/// GxGeocodingServiceExtensionClass.
	/// </summary>
	[Guid("4EC8FE1C-4D70-11D3-9F52-00C04F6BDF06")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[CoClass(typeof(GxGeocodingServiceExtensionClass))]
	public interface GxGeocodingServiceExtension : IGxDatabaseExtension
	{
	}

	[ComImport]
	[Guid("6ADBFC22-4EA4-11D3-9F52-00C04F6BDF06")]
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class GxGeocodingServiceExtensionClass : GxGeocodingServiceExtension, IGxDatabaseExtension
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool HasChildren([In, MarshalAs(UnmanagedType.Interface)] IWorkspace Workspace);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IEnumGxObject GetChildren([In, MarshalAs(UnmanagedType.Interface)] IWorkspace Workspace);

		/// <summary>
		/// Ascending is passed to COM as a bool. The int result comes from the COM object
		/// unchanged.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int Compare([In, MarshalAs(UnmanagedType.Interface)] IGxObject gxObject1, [In, MarshalAs(UnmanagedType.Interface)] IGxObject gxObject2, [In] bool Ascending);
	}
}
