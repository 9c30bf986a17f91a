// Stands in for the PowerPoint Presentations collection: the members the add-ins call.
// Written from its callers; GUID generated here.
using System.Runtime.InteropServices;
using Microsoft.Office.Core;

namespace Microsoft.Office.Interop.PowerPoint
{
    [ComImport, Guid("a0aef993-0413-47e7-a672-a3c3ae11f8f0"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface Presentations
    {
        int Count { get; }
        Presentation Add(MsoTriState WithWindow = MsoTriState.msoTrue);
        Presentation Open(string FileName, MsoTriState ReadOnly = MsoTriState.msoFalse, MsoTriState Untitled = MsoTriState.msoFalse, MsoTriState WithWindow = MsoTriState.msoTrue);
    }
}
