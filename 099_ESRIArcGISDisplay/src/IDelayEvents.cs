// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.Display
{
    /// <summary>
    /// With an empty body, casting to this interface just tests through QueryInterface whether the
    /// object supports this GUID.
    /// </summary>
    [ComImport, Guid("45D10EEA-78B1-4FB1-A645-F4FC67CC81B9"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IDelayEvents
    {
    }
}
