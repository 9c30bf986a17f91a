/*
 * Declares a COM interface for one identified object. It reports whether the object can be
 * identified for a given layer, flashes it on a screen display and opens a popup menu at a
 * position.
 */
namespace ESRI.ArcObjects.Core
{
	[System.Runtime.InteropServices.ComImport, System.Runtime.InteropServices.TypeLibType((short)256), System.Runtime.InteropServices.Guid("3947C520-D34A-11D2-8CD0-00C04F5B951E"), System.Runtime.InteropServices.InterfaceType((short)1)]
	public interface IIdentifyObj
	{
		/// <summary>
		/// The COM boolean result is marshalled to a managed bool, and the layer is passed as an
		/// interface pointer.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		bool CanIdentify([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface), System.Runtime.InteropServices.In] ILayer pLayer);

		/// <summary>
		/// Flash requires an IScreenDisplay, not the more general IDisplay that the drawing methods
		/// elsewhere take.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void Flash([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface), System.Runtime.InteropServices.In] IScreenDisplay pDisplay);

		/// <summary>
		/// X and Y are ints, so callers round any fractional position first.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void PopUpMenu([System.Runtime.InteropServices.In] int X, [System.Runtime.InteropServices.In] int Y);
	}
}
