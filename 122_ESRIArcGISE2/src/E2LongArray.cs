// Written from its callers; GUID generated here.
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.E2
{
    [ComImport]
    [Guid("ABCC283E-DCD8-46B5-A654-07A2ADEE3E31")]
    [CoClass(typeof(E2LongArrayClass))]
    public interface E2LongArray : IE2LongArray
    {
    }
}
