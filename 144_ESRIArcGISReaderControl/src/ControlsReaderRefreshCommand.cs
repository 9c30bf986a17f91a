// Written from its callers; GUID generated here.
using System.Runtime.InteropServices;
using ESRI.ArcGIS.SystemUI;

namespace ESRI.ArcGIS.ReaderControl
{
    [ComImport]
    [Guid("98BA57A1-C276-4A52-8B19-9FEC989EDCB3")]
    [CoClass(typeof(ControlsReaderRefreshCommandClass))]
    public interface ControlsReaderRefreshCommand : ICommand
    {
    }
}
