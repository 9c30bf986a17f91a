// Stands in for the PowerPoint Application interface: the members the add-ins call.
// Written from its callers; GUID generated here.
using System.Runtime.InteropServices;
using Microsoft.Office.Core;

namespace Microsoft.Office.Interop.PowerPoint
{
    [ComImport, Guid("9fc31a85-9097-4e9a-806d-da5cfc95a304"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [CoClass(typeof(ApplicationClass))]
    public interface Application
    {
        MsoTriState Visible { get; set; }
        Presentations Presentations { get; }
        Presentation ActivePresentation { get; }
        void Quit();
    }
}
