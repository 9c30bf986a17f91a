// Written from its callers; GUID of its class.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("1557A33B-B121-4970-B274-7D7B703AC3E9")]
    [CoClass(typeof(DEProgressorClass))]
    public interface DEProgressor : IFeatureProgress
    {
    }
}
