using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

// Opaque native type: the managed code only passes pointers to it.
namespace esriCarto {
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct ILegendInfo {
    long _opaque;
}
} // namespace esriCarto
