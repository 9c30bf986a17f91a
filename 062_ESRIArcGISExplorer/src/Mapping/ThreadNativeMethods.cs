/*
 * Exposes the Windows kernel32 call returning the calling thread's native identifier.
 */
using System.Runtime.InteropServices;

namespace ESRI.ArcGISExplorer.Mapping
{
    internal static class ThreadNativeMethods
    {
        [DllImport("kernel32.dll")]
        internal static extern uint GetCurrentThreadId();
    }
}
