// Stands in for a PowerPoint slide: the members the add-ins call.
// Written from its callers; GUID generated here.
using System.Runtime.InteropServices;

namespace Microsoft.Office.Interop.PowerPoint
{
    [ComImport, Guid("0e7b829b-a668-4ed7-b652-31c404f94e57"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface Slide : _Slide
    {
        void Select();
    }
}
