// Written from its callers; GUID generated here.
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.ReaderControl
{
    [ComImport]
    [Guid("0843C45B-3321-46F6-B6AB-46F3386A973D")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    public interface ARCommandInfo
    {
    }
}
