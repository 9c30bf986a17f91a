// Written from its callers; GUID generated here.
using System.Runtime.InteropServices;
using ESRI.ArcGIS.SystemUI;

namespace ESRI.ArcGIS.ReaderControl
{
    [ComImport]
    [Guid("83BAE9AF-C611-4A77-AB27-B56B5DBCB36D")]
    [CoClass(typeof(ControlsReaderMapZoomInToolClass))]
    public interface ControlsReaderMapZoomInTool : ICommand
    {
    }
}
