using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

// Opaque native type: the managed code only passes pointers to it.
namespace jalnoLor {
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct IRequest {
    long _opaque;
}
} // namespace jalnoLor
