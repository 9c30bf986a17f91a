// Written from its callers; GUID generated here.
using System.Runtime.InteropServices;
using ESRI.ArcGIS.SystemUI;

namespace ESRI.ArcGIS.ReaderControl
{
    [ComImport]
    [Guid("85401AB5-64CB-42BD-A740-B71E29827BE7")]
    [CoClass(typeof(ControlsReaderMapFixedZoomOutCommandClass))]
    public interface ControlsReaderMapFixedZoomOutCommand : ICommand
    {
    }
}
