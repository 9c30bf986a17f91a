/*
 * X, Y, Z doubles laid out in sequence, 24 bytes, for native interop.
 */
using System.Runtime.InteropServices;

namespace RuntimeCoreNet
{
    [StructLayout(LayoutKind.Sequential, Pack = 8)]
    internal struct CoreCoordinate3D
    {
        internal double X;
        internal double Y;
        internal double Z;
    }
}
