// Written from its callers; GUID generated here.
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Geodatabase
{
    [Guid("2C21B98F-A1C6-4DB8-AFD8-B0696069BD5D")]
    public enum esriLocalCopyOption
    {
    }
}
