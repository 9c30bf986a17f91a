/*
 * Declares a COM interface with one read-only property that reports a cancellation state.
 */
namespace ESRI.ArcGIS.Geodatabase {
	using System.Runtime.InteropServices;

	[Guid("E9C5F595-6B3A-4F00-B201-05FF64F99BD3")]
	[ComImport()]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface ICancelOperation {
		[DispId(1610678272)]
		bool IsCancelled { get;}
	}
}
