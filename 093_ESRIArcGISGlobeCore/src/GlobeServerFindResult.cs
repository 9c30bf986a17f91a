// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;

namespace ESRI.ArcGIS.GlobeCore
{
    /// <summary>
    /// Because of the CoClass attribute, new GlobeServerFindResult() creates a
    /// GlobeServerFindResultClass object, and only the IGlobeServerFindResult members are reachable
    /// through this interface.
    /// </summary>
    [ComImport, Guid("CCC2D93A-C8F4-468C-9E06-1EC12D4AA8D8"), CoClass(typeof(GlobeServerFindResultClass))]
    public interface GlobeServerFindResult : IGlobeServerFindResult
    {
    }
}
