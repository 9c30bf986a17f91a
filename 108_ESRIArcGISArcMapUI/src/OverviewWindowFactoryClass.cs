/*
 * Wraps the native factory, registered under the class's CLSID, that makes overview windows.
 * CanCreate reports whether a window can be made for an application passed as IDispatch, and
 * Create returns that window as IDataWindow.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

using ESRI.ArcGIS;

namespace ESRI.ArcGIS.ArcMapUI
{
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[Guid("263F34B5-0A12-11D2-ADFB-080009EC732A")]
	[ClassInterface(ClassInterfaceType.None)]
	public class OverviewWindowFactoryClass : OverviewWindowFactory, IDataWindowFactory
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool CanCreate([In] [MarshalAs(UnmanagedType.IDispatch)] object app);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IDataWindow Create([In] [MarshalAs(UnmanagedType.IDispatch)] object app);
	}
}
