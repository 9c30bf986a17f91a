// Written from its callers; GUID of its class.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("2C16657F-6572-11D3-9FBE-00C04F6BC78E")]
    [CoClass(typeof(GxFilterGeoDatasetsClass))]
    public interface GxFilterGeoDatasets : IGxObjectFilter
    {
    }
}
