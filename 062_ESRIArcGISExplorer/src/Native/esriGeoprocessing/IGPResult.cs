using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

// Opaque native type: the managed code only passes pointers to it.
namespace esriGeoprocessing {
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct IGPResult {
    long _opaque;
}
} // namespace esriGeoprocessing
