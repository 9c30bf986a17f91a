// Written from its callers; GUID of its class.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("BBE5A114-1D2C-11D3-9F55-00C04F6BC69E")]
    [CoClass(typeof(GxFilterFeatureDatasetsAndFeatureClassesClass))]
    public interface GxFilterFeatureDatasetsAndFeatureClasses : IGxObjectFilter
    {
    }
}
