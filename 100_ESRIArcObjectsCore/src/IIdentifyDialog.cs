/*
 * Declares a COM interface for an identify dialog. ClearLayers empties the queued layers, the two
 * Add methods queue a layer together with a screen point or an object id, and Show displays the
 * dialog. Calls only forward to the COM object, which keeps the queued layers.
 */
using System.Runtime.InteropServices;
namespace ESRI.ArcObjects.Core
{
	[System.Runtime.InteropServices.ComImport, System.Runtime.InteropServices.Guid("F8AAB777-8B1E-11D3-9F7A-00C04F6BC886"), System.Runtime.InteropServices.TypeLibType((short)256), System.Runtime.InteropServices.InterfaceType((short)1)]
	public interface IIdentifyDialog
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void ClearLayers();

		/// <summary>
		/// X and Y are whole numbers, so the caller must round any fractional position before the
		/// call.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void AddLayerIdentifyPoint([System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ILayer pLayer, [System.Runtime.InteropServices.In] int X, [System.Runtime.InteropServices.In] int Y);

		/// <summary>
		/// OID is a 32-bit int, so object ids outside the int range cannot be passed through this
		/// method.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void AddLayerIdentifyOID([System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ILayer pLayer, [System.Runtime.InteropServices.In] int OID);

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void Show();
	}
}
