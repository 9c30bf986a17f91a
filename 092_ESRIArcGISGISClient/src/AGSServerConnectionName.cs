// Written from its callers; GUID generated here.
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.GISClient
{
    [ComImport]
    [Guid("F71A5B27-7407-42BE-9250-A51C6C0B1CD8")]
    [CoClass(typeof(AGSServerConnectionNameClass))]
    public interface AGSServerConnectionName : IAGSServerConnectionName
    {
    }
}
