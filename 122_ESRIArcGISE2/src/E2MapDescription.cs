// Written from its callers; GUID generated here.
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.E2
{
    [ComImport]
    [Guid("99020DA5-E491-4AD2-9CA5-D7CA164F1CC5")]
    [CoClass(typeof(E2MapDescriptionClass))]
    public interface E2MapDescription : IE2MapDescription
    {
    }
}
