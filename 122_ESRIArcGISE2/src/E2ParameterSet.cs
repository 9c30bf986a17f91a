// Written from its callers; GUID generated here.
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.E2
{
    [ComImport]
    [Guid("FF5D7091-7101-40AC-95D8-F566225A358A")]
    [CoClass(typeof(E2ParameterSetClass))]
    public interface E2ParameterSet : IE2ParameterSet
    {
    }
}
