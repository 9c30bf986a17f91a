// Written from its callers; GUID generated here.
using System.Runtime.InteropServices;
using ESRI.ArcGIS.SystemUI;

namespace ESRI.ArcGIS.ReaderControl
{
    [ComImport]
    [Guid("E570CEDC-CE34-427D-BDF7-20D38D3C1D84")]
    [CoClass(typeof(ControlsReaderIdentifyToolClass))]
    public interface ControlsReaderIdentifyTool : ICommand
    {
    }
}
