// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;

namespace ESRI.ArcGIS.GlobeCore
{
    /// <summary>
    /// The empty body adds nothing to IGlobeServerFindResults; the CoClass attribute lets new
    /// GlobeServerFindResults() construct GlobeServerFindResultsClass through this interface.
    /// </summary>
    [ComImport, Guid("30511A67-DE22-48DA-A994-C08C55061225"), CoClass(typeof(GlobeServerFindResultsClass))]
    public interface GlobeServerFindResults : IGlobeServerFindResults
    {
    }
}
