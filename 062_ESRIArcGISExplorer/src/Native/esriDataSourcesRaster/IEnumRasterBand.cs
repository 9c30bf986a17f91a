using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

// Opaque native type: the managed code only passes pointers to it.
namespace esriDataSourcesRaster {
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct IEnumRasterBand {
    long _opaque;
}
} // namespace esriDataSourcesRaster
