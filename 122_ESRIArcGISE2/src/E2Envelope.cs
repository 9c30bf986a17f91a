// Written from its callers; GUID generated here.
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.E2
{
    [ComImport]
    [Guid("AF68E5D4-4583-4060-88C7-996D9A628AC3")]
    [CoClass(typeof(E2EnvelopeClass))]
    public interface E2Envelope : IE2Envelope
    {
    }
}
