using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

// Opaque native type: the managed code only passes pointers to it.
namespace ATL {
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct mz {
    long _opaque;
}
} // namespace ATL
