// Written from its callers; GUID generated here.
using System.Runtime.InteropServices;
using ESRI.ArcGIS.SystemUI;

namespace ESRI.ArcGIS.ReaderControl
{
    [ComImport]
    [Guid("6D948946-C09D-4ABF-8CD2-611962FA21C5")]
    [CoClass(typeof(ControlsReaderPageZoom100CommandClass))]
    public interface ControlsReaderPageZoom100Command : ICommand
    {
    }
}
