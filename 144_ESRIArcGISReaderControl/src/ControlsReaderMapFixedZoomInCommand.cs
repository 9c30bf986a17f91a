// Written from its callers; GUID generated here.
using System.Runtime.InteropServices;
using ESRI.ArcGIS.SystemUI;

namespace ESRI.ArcGIS.ReaderControl
{
    [ComImport]
    [Guid("2D530962-CD7D-4C5C-9F23-AF386B5F2EFA")]
    [CoClass(typeof(ControlsReaderMapFixedZoomInCommandClass))]
    public interface ControlsReaderMapFixedZoomInCommand : ICommand
    {
    }
}
