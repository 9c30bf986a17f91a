// Written from its callers; GUID generated here.
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.ReaderControl
{
    [ComImport]
    [Guid("A7F7087C-E357-4229-9D22-B61840492B93")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    public interface ARPageLayout
    {
    }
}
