/*
 * Declares a COM interface with a single PrepareDraw call. It takes a label string as a BSTR, a
 * tab width as a double and a grid axis from esriGridAxisEnum. It returns nothing, so its effect
 * stays inside the COM object.
 */
namespace ESRI.ArcObjects.Core
{
	[System.Runtime.InteropServices.ComImport, System.Runtime.InteropServices.InterfaceType((short)1), System.Runtime.InteropServices.TypeLibType((short)256), System.Runtime.InteropServices.Guid("CE41C50A-9DF9-11D2-AADE-000000000000")]
	public interface IIndexGridTabStyle
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void PrepareDraw([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr), System.Runtime.InteropServices.In] string labelValue, [System.Runtime.InteropServices.In] double tabWidthPage, [System.Runtime.InteropServices.In] esriGridAxisEnum axis);
	}
}
