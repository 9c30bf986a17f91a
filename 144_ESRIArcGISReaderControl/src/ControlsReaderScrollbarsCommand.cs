// Written from its callers; GUID generated here.
using System.Runtime.InteropServices;
using ESRI.ArcGIS.SystemUI;

namespace ESRI.ArcGIS.ReaderControl
{
    [ComImport]
    [Guid("BB7C5007-F193-4D93-A9A6-1E2E6A3493C8")]
    [CoClass(typeof(ControlsReaderScrollbarsCommandClass))]
    public interface ControlsReaderScrollbarsCommand : ICommand
    {
    }
}
