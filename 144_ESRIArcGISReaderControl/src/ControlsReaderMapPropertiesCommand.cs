// Written from its callers; GUID generated here.
using System.Runtime.InteropServices;
using ESRI.ArcGIS.SystemUI;

namespace ESRI.ArcGIS.ReaderControl
{
    [ComImport]
    [Guid("5521666F-2E45-448F-96FE-1E34730C90C7")]
    [CoClass(typeof(ControlsReaderMapPropertiesCommandClass))]
    public interface ControlsReaderMapPropertiesCommand : ICommand
    {
    }
}
