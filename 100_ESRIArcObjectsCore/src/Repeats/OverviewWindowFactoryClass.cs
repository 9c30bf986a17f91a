/*
 * Exposes a native COM factory that can check whether a data window can be made for an application
 * object and can create one. Both calls forward to native code and pass the application as an
 * IDispatch pointer.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
namespace ESRI.ArcObjects.Core
{
	[ComImport]
	[ClassInterface((short)0)]
	[Guid("263F34B5-0A12-11D2-ADFB-080009EC732A")]
	[TypeLibType((short)2)]
	public class OverviewWindowFactoryClass : OverviewWindowFactory, IDataWindowFactory
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool CanCreate([In][MarshalAs(UnmanagedType.IDispatch)]object app);
		
		/// <summary>
		/// The new window comes back through the IDataWindow interface rather than as a concrete
		/// class.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IDataWindow Create([In][MarshalAs(UnmanagedType.IDispatch)]object app);
	}
}
