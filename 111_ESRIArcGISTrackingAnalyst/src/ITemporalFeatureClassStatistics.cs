/*
 * Declares a COM interface with two calls that take no arguments and return nothing; a failing
 * HRESULT from either comes back as a managed exception.
 */
namespace ESRI.ArcGIS.TrackingAnalyst
{
	using System.Runtime.InteropServices;

	[Guid("5f007f4d-9fae-463c-a3d6-0aad83eb59a5")]
	[ComImport]
	[System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FOleAutomation)]
	[System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
	public interface ITemporalFeatureClassStatistics
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void ResetFeatureCount();
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void ResetMessageRate();
	}
}
