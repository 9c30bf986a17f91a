// Stands in for a PowerPoint presentation: the members the add-ins call.
// Written from its callers; GUID generated here.
using System.Runtime.InteropServices;
using Microsoft.Office.Core;

namespace Microsoft.Office.Interop.PowerPoint
{
    [ComImport, Guid("82c57ab3-d858-429e-8cbc-bd991a378d08"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface Presentation
    {
        Slides Slides { get; }
        void SaveAs(string FileName, PpSaveAsFileType FileFormat, MsoTriState EmbedTrueTypeFonts);
    }
}
