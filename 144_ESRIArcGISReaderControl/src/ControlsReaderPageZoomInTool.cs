// Written from its callers; GUID generated here.
using System.Runtime.InteropServices;
using ESRI.ArcGIS.SystemUI;

namespace ESRI.ArcGIS.ReaderControl
{
    [ComImport]
    [Guid("293CAAFE-B9E3-43AA-B811-7FFB0A627903")]
    [CoClass(typeof(ControlsReaderPageZoomInToolClass))]
    public interface ControlsReaderPageZoomInTool : ICommand
    {
    }
}
