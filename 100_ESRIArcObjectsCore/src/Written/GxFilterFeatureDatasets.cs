// Written from its callers; GUID of its class.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("9E14BC33-19F4-11D3-9F55-00C04F6BC69E")]
    [CoClass(typeof(GxFilterFeatureDatasetsClass))]
    public interface GxFilterFeatureDatasets : IGxObjectFilter
    {
    }
}
