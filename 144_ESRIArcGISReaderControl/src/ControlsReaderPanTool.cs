// Written from its callers; GUID generated here.
using System.Runtime.InteropServices;
using ESRI.ArcGIS.SystemUI;

namespace ESRI.ArcGIS.ReaderControl
{
    [ComImport]
    [Guid("35D3F7B4-C126-41A1-8A27-E00BC02A5DA3")]
    [CoClass(typeof(ControlsReaderPanToolClass))]
    public interface ControlsReaderPanTool : ICommand
    {
    }
}
