// Written from its callers; GUID of its class.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("7504221A-4E77-11D3-9F52-00C04F6BDF06")]
    [CoClass(typeof(GxFilterGeocodingServicesClass))]
    public interface GxFilterGeocodingServices : IGxObjectFilter
    {
    }
}
