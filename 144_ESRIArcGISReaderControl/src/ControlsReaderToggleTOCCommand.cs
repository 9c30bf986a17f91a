// Written from its callers; GUID generated here.
using System.Runtime.InteropServices;
using ESRI.ArcGIS.SystemUI;

namespace ESRI.ArcGIS.ReaderControl
{
    [ComImport]
    [Guid("954797EA-363B-4464-8F38-08A94DB5FC64")]
    [CoClass(typeof(ControlsReaderToggleTOCCommandClass))]
    public interface ControlsReaderToggleTOCCommand : ICommand
    {
    }
}
