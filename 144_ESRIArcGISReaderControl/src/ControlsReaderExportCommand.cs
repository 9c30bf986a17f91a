// Written from its callers; GUID generated here.
using System.Runtime.InteropServices;
using ESRI.ArcGIS.SystemUI;

namespace ESRI.ArcGIS.ReaderControl
{
    [ComImport]
    [Guid("E1D1EC7E-F2AA-4C98-BB6A-D30684D02D1D")]
    [CoClass(typeof(ControlsReaderExportCommandClass))]
    public interface ControlsReaderExportCommand : ICommand
    {
    }
}
