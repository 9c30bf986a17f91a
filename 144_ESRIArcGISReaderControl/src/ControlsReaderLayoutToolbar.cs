// Written from its callers; GUID generated here.
using System.Runtime.InteropServices;
using ESRI.ArcGIS.SystemUI;

namespace ESRI.ArcGIS.ReaderControl
{
    [ComImport]
    [Guid("6863D289-C6BD-4485-8D9B-1B4E470EE8AD")]
    [CoClass(typeof(ControlsReaderLayoutToolbarClass))]
    public interface ControlsReaderLayoutToolbar : IToolBarDef
    {
    }
}
