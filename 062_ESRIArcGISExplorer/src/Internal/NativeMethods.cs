/*
 * Imports the Win32 call that returns the calling thread's numeric identifier.
 */
using System.Runtime.InteropServices;

namespace ESRI.ArcGISExplorer.Internal
{
    internal static partial class NativeMethods
    {
        [DllImport( "kernel32.dll" )]
        internal static extern uint GetCurrentThreadId();
    }
}
