// Written from its callers; GUID generated here.
using System.Runtime.InteropServices;
using ESRI.ArcGIS.SystemUI;

namespace ESRI.ArcGIS.ReaderControl
{
    [ComImport]
    [Guid("DA969E71-1B3E-4F0D-B151-BFA152D5E098")]
    [CoClass(typeof(ControlsReaderPrintShowWindowCommandClass))]
    public interface ControlsReaderPrintShowWindowCommand : ICommand
    {
    }
}
