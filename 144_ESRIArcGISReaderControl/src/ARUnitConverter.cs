// Written from its callers; GUID generated here.
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.ReaderControl
{
    [ComImport]
    [Guid("6C9AF575-480D-4CB4-9ADB-5AC1156D229E")]
    public interface ARUnitConverter : IARUnitConverter
    {
    }
}
