// Written from its callers; GUID generated here.
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.E2
{
    [ComImport]
    [Guid("FD4DFA5B-D0D9-4653-BF55-05526F7BFFFD")]
    [CoClass(typeof(E2ResultClass))]
    public interface E2Result : IE2Result
    {
    }
}
