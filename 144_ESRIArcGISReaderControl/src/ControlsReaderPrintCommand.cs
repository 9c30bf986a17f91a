// Written from its callers; GUID generated here.
using System.Runtime.InteropServices;
using ESRI.ArcGIS.SystemUI;

namespace ESRI.ArcGIS.ReaderControl
{
    [ComImport]
    [Guid("F824F201-C976-4E5A-BC71-3C8A9F50EBB5")]
    [CoClass(typeof(ControlsReaderPrintCommandClass))]
    public interface ControlsReaderPrintCommand : ICommand
    {
    }
}
