using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

// Opaque native type: the managed code only passes pointers to it.
namespace esriGlobeCore {
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct IGlobeLayerInfo {
    long _opaque;
}
} // namespace esriGlobeCore
