// Written from its callers.
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.TOCControl
{
    /// <summary>
    /// Carries the unsigned 64-bit size that IPersistStreamInit.GetSizeMax writes out.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    public struct _ULARGE_INTEGER
    {
        public ulong QuadPart;
    }
}
