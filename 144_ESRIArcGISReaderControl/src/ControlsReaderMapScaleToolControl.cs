// Written from its callers; GUID generated here.
using System.Runtime.InteropServices;
using ESRI.ArcGIS.SystemUI;

namespace ESRI.ArcGIS.ReaderControl
{
    [ComImport]
    [Guid("06EC080C-A2A3-4BB0-8336-9E45860E6B88")]
    [CoClass(typeof(ControlsReaderMapScaleToolControlClass))]
    public interface ControlsReaderMapScaleToolControl : ICommand
    {
    }
}
