// Written from its callers; GUID generated here.
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.E2
{
    [ComImport]
    [Guid("2CF80C12-D095-441D-A749-09A875B505F4")]
    [CoClass(typeof(E2FieldsClass))]
    public interface E2Fields : IE2Fields
    {
    }
}
