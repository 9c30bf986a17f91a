// Stands in for the slides of a PowerPoint presentation: the members the add-ins call.
// Written from its callers; GUID generated here.
using System.Runtime.InteropServices;

namespace Microsoft.Office.Interop.PowerPoint
{
    [ComImport, Guid("a7930d7d-4e5e-4f52-b3eb-c3394f4c0d2a"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface Slides
    {
        int Count { get; }
        Slide Add(int Index, PpSlideLayout Layout);
    }
}
