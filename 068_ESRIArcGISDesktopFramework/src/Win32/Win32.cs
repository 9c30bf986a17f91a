/*
 * Imports user32 calls that query whether a window is maximized, minimized or visible, and that
 * change how it is shown; each one takes the handle as an int.
 */
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS
{
	/// <summary>
	/// Window calls on the host frame's handle.
	/// </summary>
	internal static partial class Win32
	{
		[DllImport("user32.dll")]
		internal static extern int IsZoomed(int hWnd);

		[DllImport("user32.dll")]
		internal static extern int IsIconic(int hWnd);

		[DllImport("user32.dll")]
		internal static extern int IsWindowVisible(int hWnd);

		[DllImport("user32.dll")]
		internal static extern int ShowWindow(int hWnd, int nCmdShow);
	}
}
