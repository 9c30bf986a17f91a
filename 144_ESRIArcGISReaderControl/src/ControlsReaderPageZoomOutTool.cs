// Written from its callers; GUID generated here.
using System.Runtime.InteropServices;
using ESRI.ArcGIS.SystemUI;

namespace ESRI.ArcGIS.ReaderControl
{
    [ComImport]
    [Guid("BEB5D3FA-38FE-4BCD-BDF3-949DC880EB8B")]
    [CoClass(typeof(ControlsReaderPageZoomOutToolClass))]
    public interface ControlsReaderPageZoomOutTool : ICommand
    {
    }
}
