// Written from its callers; GUID generated here.
using System.Runtime.InteropServices;
using ESRI.ArcGIS.SystemUI;

namespace ESRI.ArcGIS.ReaderControl
{
    [ComImport]
    [Guid("9E2011AD-607E-449B-8960-804B1C8797C9")]
    [CoClass(typeof(ControlsReaderFindCommandClass))]
    public interface ControlsReaderFindCommand : ICommand
    {
    }
}
