/*
 * Imports the Win32 call that returns the calling thread's native ID.
 */
using System.Runtime.InteropServices;

namespace ESRI.ArcGISExplorer.Internal
{
    internal static class NativeThreadMethods
    {
        [DllImport("kernel32.dll")]
        internal static extern uint GetCurrentThreadId();
    }
}
