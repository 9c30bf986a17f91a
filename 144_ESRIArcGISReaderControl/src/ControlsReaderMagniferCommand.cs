// Written from its callers; GUID generated here.
using System.Runtime.InteropServices;
using ESRI.ArcGIS.SystemUI;

namespace ESRI.ArcGIS.ReaderControl
{
    [ComImport]
    [Guid("7BA7C3CD-FCF3-4C45-9661-C1CBE111184B")]
    [CoClass(typeof(ControlsReaderMagniferCommandClass))]
    public interface ControlsReaderMagniferCommand : ICommand
    {
    }
}
