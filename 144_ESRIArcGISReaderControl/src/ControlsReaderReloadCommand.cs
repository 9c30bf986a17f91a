// Written from its callers; GUID generated here.
using System.Runtime.InteropServices;
using ESRI.ArcGIS.SystemUI;

namespace ESRI.ArcGIS.ReaderControl
{
    [ComImport]
    [Guid("753C52AA-3DF1-45C3-A2FB-7CCF9C7485E8")]
    [CoClass(typeof(ControlsReaderReloadCommandClass))]
    public interface ControlsReaderReloadCommand : ICommand
    {
    }
}
