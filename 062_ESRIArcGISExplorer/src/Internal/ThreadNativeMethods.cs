/*
 * Imports the Win32 call that returns the calling thread's native ID, which the thread-affinity
 * checks compare against.
 */
using System.Runtime.InteropServices;

namespace ESRI.ArcGISExplorer.Internal
{
	internal static class ThreadNativeMethods
	{
		[DllImport("kernel32.dll")]
		internal static extern uint GetCurrentThreadId();
	}
}
