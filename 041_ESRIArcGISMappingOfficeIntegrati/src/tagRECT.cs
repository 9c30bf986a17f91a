// Written from its callers.
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Mapping.OfficeIntegration.Excel
{
    /// <summary>A window rectangle in screen pixels, as GetWindowRect fills it.</summary>
    [StructLayout(LayoutKind.Sequential)]
    public class tagRECT
    {
        public int left;
        public int top;
        public int right;
        public int bottom;
    }
}
