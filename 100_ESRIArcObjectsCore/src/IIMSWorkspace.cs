/*
 * Declares a read-only COM view of a workspace. It returns the spatial reference, the area of
 * interest as an envelope and the map units, and none of them can be set here.
 */
namespace ESRI.ArcObjects.Core
{
	[System.Runtime.InteropServices.ComImport, System.Runtime.InteropServices.Guid("5E773EC1-F5E7-11D3-9F48-00C04F79927C"), System.Runtime.InteropServices.TypeLibType((short)256), System.Runtime.InteropServices.InterfaceType((short)1)]
	public interface IIMSWorkspace
	{
		/// <summary>
		/// SpatialReference and AreaOfInterest come back as COM interface pointers, so callers
		/// share the underlying objects rather than receiving snapshots.
		/// </summary>
		[System.Runtime.InteropServices.DispId(1610678272)]
		ISpatialReference SpatialReference
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
			get;
		}

		[System.Runtime.InteropServices.DispId(1610678273)]
		IEnvelope AreaOfInterest
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
			get;
		}

		/// <summary>
		/// This is the same acMapUnits type that IIMSFeatureClass.MapUnits returns.
		/// </summary>
		[System.Runtime.InteropServices.DispId(1610678274)]
		acMapUnits MapUnits
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;
		}
	}
}
