// Written from its callers.
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Mapping.OfficeIntegration.Core
{
    /// <summary>
    /// Helpers the add-ins share for the host's COM objects.
    /// </summary>
    public static class CoreUtility
    {
        /// <summary>
        /// Releases the runtime wrapper of a COM object the add-in no longer needs; other objects are left alone.
        /// </summary>
        public static void ReleaseComObject(object obj)
        {
            if (obj != null && Marshal.IsComObject(obj))
                Marshal.ReleaseComObject(obj);
        }
    }
}
