/*
 * Declares the RECT layout and the user32 GetWindowRect import that fills it from a window handle.
 */
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS
{
	internal static partial class Win32
	{
		[StructLayout(LayoutKind.Sequential)]
		internal struct RECT
		{
			public int Left;
			public int Top;
			public int Right;
			public int Bottom;
		}

		[DllImport("user32.dll")]
		internal static extern int GetWindowRect(int hWnd, out RECT lpRect);
	}
}
