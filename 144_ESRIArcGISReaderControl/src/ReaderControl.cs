// Written from its callers; GUID generated here.
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.ReaderControl
{
    [ComImport]
    [Guid("5E8F3FB0-9A70-4BB5-A255-A9FA37924A73")]
    [CoClass(typeof(ReaderControlClass))]
    public interface ReaderControl : IARControlDefault
    {
    }
}
