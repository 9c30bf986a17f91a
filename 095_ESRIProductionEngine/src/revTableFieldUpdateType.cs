// Written from its callers; GUID generated here.
using System.Runtime.InteropServices;

namespace ESRI.Production.Engine
{
    [Guid("51B069EC-C786-4BAD-AA92-D2A04034D7F5")]
    public enum revTableFieldUpdateType
    {
    }
}
