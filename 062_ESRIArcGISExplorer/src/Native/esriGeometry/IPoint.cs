using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

// Opaque native type: the managed code only passes pointers to it.
namespace esriGeometry {
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct IPoint {
    long _opaque;
}
} // namespace esriGeometry
