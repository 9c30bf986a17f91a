/*
 * Declares a read-only COM view of a feature class: its Axl text, its layer id and its map units.
 * None of the three properties has a setter, so nothing can be changed through this interface.
 */
namespace ESRI.ArcObjects.Core
{
	[System.Runtime.InteropServices.ComImport, System.Runtime.InteropServices.InterfaceType((short)1), System.Runtime.InteropServices.TypeLibType((short)256), System.Runtime.InteropServices.Guid("B6F0197B-EA28-11D3-9F47-00C04F79927C")]
	public interface IIMSFeatureClass
	{
		/// <summary>
		/// Axl and LayerID arrive as BSTRs and are converted to managed strings on every read.
		/// </summary>
		[System.Runtime.InteropServices.DispId(1610678272)]
		string Axl
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			get;
		}

		[System.Runtime.InteropServices.DispId(1610678273)]
		string LayerID
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			get;
		}

		/// <summary>
		/// MapUnits uses the same acMapUnits type as IIMSWorkspace.MapUnits, so the two values can
		/// be compared directly.
		/// </summary>
		[System.Runtime.InteropServices.DispId(1610678274)]
		acMapUnits MapUnits
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;
		}
	}
}
