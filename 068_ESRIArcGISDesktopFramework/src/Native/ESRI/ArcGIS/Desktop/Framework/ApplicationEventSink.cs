using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

// Opaque native type: the managed code only passes pointers to it.
namespace ESRI.ArcGIS.Desktop.Framework {
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct ApplicationEventSink {
    long _opaque;
}
} // namespace ESRI.ArcGIS.Desktop.Framework
