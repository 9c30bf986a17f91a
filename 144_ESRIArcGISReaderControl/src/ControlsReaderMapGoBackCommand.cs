// Written from its callers; GUID generated here.
using System.Runtime.InteropServices;
using ESRI.ArcGIS.SystemUI;

namespace ESRI.ArcGIS.ReaderControl
{
    [ComImport]
    [Guid("BA1C9B4D-3C65-42A1-BFAB-027CF45E3E14")]
    [CoClass(typeof(ControlsReaderMapGoBackCommandClass))]
    public interface ControlsReaderMapGoBackCommand : ICommand
    {
    }
}
