using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

// Opaque native type: the managed code only passes pointers to it.
namespace esriGeoDatabaseDistributed {
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct IGDSData {
    long _opaque;
}
} // namespace esriGeoDatabaseDistributed
