using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

// Opaque native type: the managed code only passes pointers to it.
namespace ArcGISFileHelperLib {
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct IAGOLUploader {
    long _opaque;
}
} // namespace ArcGISFileHelperLib
