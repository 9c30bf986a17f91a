using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

// Opaque native type: the managed code only passes pointers to it.
namespace esriGeoDatabase {
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct ILocator {
    long _opaque;
}
} // namespace esriGeoDatabase
