// Written from its callers; GUID generated here.
using System.Runtime.InteropServices;
using ESRI.ArcGIS.SystemUI;

namespace ESRI.ArcGIS.ReaderControl
{
    [ComImport]
    [Guid("391FAC4D-E887-450B-8052-F54CBAE6DFB1")]
    [CoClass(typeof(ControlsReaderMapToolbarClass))]
    public interface ControlsReaderMapToolbar : IToolBarDef
    {
    }
}
