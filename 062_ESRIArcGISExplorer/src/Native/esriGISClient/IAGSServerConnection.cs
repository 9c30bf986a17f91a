using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

// Opaque native type: the managed code only passes pointers to it.
namespace esriGISClient {
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct IAGSServerConnection {
    long _opaque;
}
} // namespace esriGISClient
