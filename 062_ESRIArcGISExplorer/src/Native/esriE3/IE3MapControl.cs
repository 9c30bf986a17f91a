using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

// Opaque native type: the managed code only passes pointers to it.
namespace esriE3 {
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct IE3MapControl {
    long _opaque;
}
} // namespace esriE3
