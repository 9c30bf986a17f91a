// Written from its callers; GUID generated here.
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.ReaderControl
{
    [ComImport]
    [Guid("D43406D9-72FD-4B0F-B19B-A790D27FFC51")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    public interface ARConfiguration
    {
    }
}
