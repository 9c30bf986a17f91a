// Written from its callers; GUID generated here.
using System.Runtime.InteropServices;
using ESRI.ArcGIS.SystemUI;

namespace ESRI.ArcGIS.ReaderControl
{
    [ComImport]
    [Guid("F328D2FD-4CF3-4BB1-9998-0FA4F2D63C1C")]
    [CoClass(typeof(ControlsReaderHyperlinkToolClass))]
    public interface ControlsReaderHyperlinkTool : ICommand
    {
    }
}
