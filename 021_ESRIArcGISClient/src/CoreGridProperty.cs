using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Client
{
    /// <summary>
    /// One tagged integer setting of a native map grid, laid out for the native call.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    internal struct CoreGridProperty
    {
        public CoreGridPropertyTag Tag;
        public int Value;
    }
}
