/*
 * X, Y pair laid out in sequence for passing to native code.
 */
using System.Runtime.InteropServices;

namespace RuntimeCoreNet
{
    [StructLayout(LayoutKind.Sequential, Pack = 8)]
    internal struct CoreCoordinate2D
    {
        internal double X;
        internal double Y;
    }
}
