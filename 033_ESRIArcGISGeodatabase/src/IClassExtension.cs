/*
 * Declares a COM interface with two methods, Init, which takes a class helper and a property set,
 * and Shutdown, each bound by vtable order.
 */
namespace ESRI.ArcGIS.Geodatabase {
	using System.Runtime.InteropServices;
	using ESRI.ArcGIS.esriSystem;

	[Guid("1C014E3D-A1E1-11D3-9F97-00C04F6BDF0C")]
	[ComImport()]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IClassExtension {
		void Init([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IClassHelper ClassHelper, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IPropertySet ExtensionProperties);
		void Shutdown();
	}
}
