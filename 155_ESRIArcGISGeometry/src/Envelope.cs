// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;

namespace ESRI.ArcGIS.Geometry
{
    [ComImport, Guid("87CC793D-79F2-4A89-8D98-9B96A86987E7"), CoClass(typeof(EnvelopeClass))]
    public interface Envelope : IEnvelope
    {
    }
}
