// Written from its callers; GUID generated here.
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.E2
{
    [ComImport]
    [Guid("D4457979-A006-4834-B0C8-77479BEF1D49")]
    [CoClass(typeof(E2Class))]
    public interface E2 : IE2, IE2Events_Event
    {
    }
}
