// Written from its callers; GUID of its class.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("32648160-958A-11D4-80ED-00C04F601565")]
    [CoClass(typeof(GxFilterDimensionFeatureClassesClass))]
    public interface GxFilterDimensionFeatureClasses : IGxObjectFilter
    {
    }
}
