// Stands in for the PowerPoint _Slide interface (the base of Slide): the members the add-ins call.
// Written from its callers; GUID generated here.
using System.Runtime.InteropServices;

namespace Microsoft.Office.Interop.PowerPoint
{
    [ComImport, Guid("c13069d4-79ee-48a0-a053-55e38bd4c78a"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _Slide
    {
        Shapes Shapes { get; }
    }
}
