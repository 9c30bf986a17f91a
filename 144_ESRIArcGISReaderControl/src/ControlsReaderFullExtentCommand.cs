// Written from its callers; GUID generated here.
using System.Runtime.InteropServices;
using ESRI.ArcGIS.SystemUI;

namespace ESRI.ArcGIS.ReaderControl
{
    [ComImport]
    [Guid("43F83BB8-F620-43A5-AE0E-6405BA7CA2AE")]
    [CoClass(typeof(ControlsReaderFullExtentCommandClass))]
    public interface ControlsReaderFullExtentCommand : ICommand
    {
    }
}
