/*
 * Bounding rectangle as four doubles in min-then-max order, laid out in sequence for native
 * interop.
 */
using System.Runtime.InteropServices;

namespace RuntimeCoreNet
{
    [StructLayout(LayoutKind.Sequential, Pack = 8)]
    internal struct CoreEnvelope2D
    {
        internal double XMin;
        internal double YMin;
        internal double XMax;
        internal double YMax;
    }
}
