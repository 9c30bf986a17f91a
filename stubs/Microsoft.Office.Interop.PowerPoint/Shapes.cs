// Stands in for the shapes of a PowerPoint slide: the members the add-ins call.
// Written from its callers; GUID generated here.
using System.Runtime.InteropServices;
using Microsoft.Office.Core;

namespace Microsoft.Office.Interop.PowerPoint
{
    [ComImport, Guid("b1033d3b-a948-4da3-b147-a96ccdd68267"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface Shapes
    {
        Shape this[object Index] { get; }
        Shape AddPicture(string FileName, MsoTriState LinkToFile, MsoTriState SaveWithDocument, float Left, float Top, float Width = -1, float Height = -1);
    }
}
