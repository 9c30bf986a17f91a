/*
 * Declares a COM interface whose own vtable holds only Store and Delete, reached by casting a
 * native feature object so the runtime queries it for this GUID.
 */
namespace ESRI.ArcGIS.TrackingAnalyst
{
	using System.Runtime.InteropServices;

	[Guid("a677ab62-2fb8-11d5-b7e2-00010265adc5")]
	[ComImport]
	[System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FOleAutomation)]
	[System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
	public interface ITemporalFeature:ESRI.ArcGIS.Geodatabase.IFeature
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void Store();
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void Delete();
	}
}
