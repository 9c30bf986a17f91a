// Written from its callers; GUID generated here.
using System.Runtime.InteropServices;
using ESRI.ArcGIS.SystemUI;

namespace ESRI.ArcGIS.ReaderControl
{
    [ComImport]
    [Guid("82A8C173-2825-45C5-98DA-FED0A083C81B")]
    [CoClass(typeof(ControlsReaderMapZoomOutToolClass))]
    public interface ControlsReaderMapZoomOutTool : ICommand
    {
    }
}
