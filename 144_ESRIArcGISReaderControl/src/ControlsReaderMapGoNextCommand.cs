// Written from its callers; GUID generated here.
using System.Runtime.InteropServices;
using ESRI.ArcGIS.SystemUI;

namespace ESRI.ArcGIS.ReaderControl
{
    [ComImport]
    [Guid("CB94126E-66A7-4D4F-94A2-04897C151C07")]
    [CoClass(typeof(ControlsReaderMapGoNextCommandClass))]
    public interface ControlsReaderMapGoNextCommand : ICommand
    {
    }
}
