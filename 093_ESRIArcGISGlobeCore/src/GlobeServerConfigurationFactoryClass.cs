/*
 * Declares a COM class, created from the Guid below, that implements IConfigurationFactory. Every
 * method is an extern call that the runtime forwards to the native object, so no managed state
 * lives here. OnAdd receives an IServerObjectAdmin and a property set and returns another property
 * set; OnStart and OnStop receive the same pair, and OnRemove takes nothing.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Server;

namespace ESRI.ArcGIS.GlobeCore {    
	/// <summary>
	/// FCanCreate allows the class to be created with new. ClassInterfaceType.None generates no
	/// class interface, so callers reach the members through the interfaces the class implements.
	/// </summary>
	[ComImport()]
	[Guid("AFB7D7A4-8B04-40A4-AA1B-18D7351E739F")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ClassInterface(ClassInterfaceType.None)]
	public class GlobeServerConfigurationFactoryClass : GlobeServerConfigurationFactory, IConfigurationFactory {
		/// <summary>
		/// The returned IPropertySet comes back as a COM interface pointer, separate from the
		/// pProps passed in.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IPropertySet OnAdd([In] [MarshalAs(UnmanagedType.Interface)] IServerObjectAdmin pAdmin, [In] [MarshalAs(UnmanagedType.Interface)] IPropertySet pProps);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void OnRemove();
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void OnStart([In] [MarshalAs(UnmanagedType.Interface)] IServerObjectAdmin pAdmin, [In] [MarshalAs(UnmanagedType.Interface)] IPropertySet props);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void OnStop([In] [MarshalAs(UnmanagedType.Interface)] IServerObjectAdmin pAdmin, [In] [MarshalAs(UnmanagedType.Interface)] IPropertySet props);
	}
}
