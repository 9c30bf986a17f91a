// Stands in for a PowerPoint shape: the members the add-ins call.
// Written from its callers; GUID generated here.
using System.Runtime.InteropServices;
using Microsoft.Office.Core;

namespace Microsoft.Office.Interop.PowerPoint
{
    [ComImport, Guid("f24647cc-62d3-46c6-bcd0-44a6adc02460"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface Shape
    {
        float Left { get; set; }
        float Top { get; set; }
        float Width { get; set; }
        float Height { get; set; }
        MsoTriState LockAspectRatio { get; set; }
    }
}
