// Written from its callers; GUID generated here.
using System.Runtime.InteropServices;
using ESRI.ArcGIS.SystemUI;

namespace ESRI.ArcGIS.ReaderControl
{
    [ComImport]
    [Guid("73C80A1C-1C85-4C47-9F34-0C1E4BBE188E")]
    [CoClass(typeof(ControlsReaderPagePanToolClass))]
    public interface ControlsReaderPagePanTool : ICommand
    {
    }
}
