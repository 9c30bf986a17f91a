// Written from its callers; GUID generated here.
using System.Runtime.InteropServices;
using ESRI.ArcGIS.SystemUI;

namespace ESRI.ArcGIS.ReaderControl
{
    [ComImport]
    [Guid("D09D91E2-7D17-4B67-A3BA-ECC13582E9D3")]
    [CoClass(typeof(ControlsReaderCloseCommandClass))]
    public interface ControlsReaderCloseCommand : ICommand
    {
    }
}
