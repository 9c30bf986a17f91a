using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

// Opaque native type: the managed code only passes pointers to it.
namespace std {
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct k {
    long _opaque;
}
} // namespace std
