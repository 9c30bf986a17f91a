// Written from its callers; GUID of its class.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("56A3FEB8-8EF6-4EF6-8053-96A0B36A9CE6")]
    [CoClass(typeof(GxFilterSDCFeatureDatasetsClass))]
    public interface GxFilterSDCFeatureDatasets : IGxObjectFilter
    {
    }
}
