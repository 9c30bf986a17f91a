// Written from its callers; GUID generated here.
using System.Runtime.InteropServices;
using ESRI.ArcGIS.SystemUI;

namespace ESRI.ArcGIS.ReaderControl
{
    [ComImport]
    [Guid("214DA2DC-E37D-4771-B4EC-E554E91493FE")]
    [CoClass(typeof(ControlsReaderPageSetupCommandClass))]
    public interface ControlsReaderPageSetupCommand : ICommand
    {
    }
}
