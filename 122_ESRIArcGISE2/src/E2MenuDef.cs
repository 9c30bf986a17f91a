// Written from its callers; GUID generated here.
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.E2
{
    [ComImport]
    [Guid("2FFBA67B-E4FC-42D4-B0E0-2ABCF44A9C27")]
    [CoClass(typeof(E2MenuDefClass))]
    public interface E2MenuDef : IE2MenuDef
    {
    }
}
