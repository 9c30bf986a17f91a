// Written from its callers; GUID generated here.
using System.Runtime.InteropServices;
using ESRI.ArcGIS.SystemUI;

namespace ESRI.ArcGIS.ReaderControl
{
    [ComImport]
    [Guid("62825CC2-EE15-45AA-92DB-E07563E4EAE5")]
    [CoClass(typeof(ControlsReaderFileToolbarClass))]
    public interface ControlsReaderFileToolbar : IToolBarDef
    {
    }
}
