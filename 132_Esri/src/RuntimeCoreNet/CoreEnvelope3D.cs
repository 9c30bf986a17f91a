using System.Runtime.InteropServices;

namespace RuntimeCoreNet
{
    // Written from its callers: the 3D extent the core hands back (CoreGeometryHelper, CoreKmlFeature,
    // EnvelopeValues), laid out like its 2D sibling CoreEnvelope2D.
    [StructLayout(LayoutKind.Sequential, Pack = 8)]
    internal struct CoreEnvelope3D
    {
        internal double XMin;
        internal double YMin;
        internal double ZMin;
        internal double XMax;
        internal double YMax;
        internal double ZMax;
    }
}
