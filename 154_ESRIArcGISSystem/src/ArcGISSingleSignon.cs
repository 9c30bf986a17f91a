// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.esriSystem
{
    [ComImport, Guid("688DC472-01FF-4F74-ADAE-84E998FE8799"), CoClass(typeof(ArcGISSingleSignonClass))]
    public interface ArcGISSingleSignon : IArcGISSingleSignon
    {
    }
}
