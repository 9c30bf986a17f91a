using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

// Opaque native type: the managed code only passes pointers to it.
namespace esriEngineCore {
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct IGraphicTrackerSymbol {
    long _opaque;
}
} // namespace esriEngineCore
