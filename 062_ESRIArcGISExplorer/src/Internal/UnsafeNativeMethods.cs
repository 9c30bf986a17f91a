using System.Runtime.InteropServices;
using System.Security;

namespace ESRI.ArcGISExplorer.Internal
{
    [SuppressUnmanagedCodeSecurity]
    internal static class UnsafeNativeMethods
    {
        /// <summary>
        /// Unloads the COM libraries no object is using any more.
        /// </summary>
        [DllImport("ole32.dll")]
        internal static extern void CoFreeUnusedLibraries();
    }
}
