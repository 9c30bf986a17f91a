// Written from its callers; GUID generated here.
using System.Runtime.InteropServices;
using ESRI.ArcGIS.SystemUI;

namespace ESRI.ArcGIS.ReaderControl
{
    [ComImport]
    [Guid("4116FA44-537F-47B1-9DE7-CA0AD722B9F5")]
    [CoClass(typeof(ControlsReaderCopyMapCommandClass))]
    public interface ControlsReaderCopyMapCommand : ICommand
    {
    }
}
