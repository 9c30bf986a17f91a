// Written from its callers; GUID of its class.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("6D572FA6-9155-11D2-AAD7-00C04FA375FB")]
    [CoClass(typeof(RasterLayerContextAnalyzerClass))]
    public interface RasterLayerContextAnalyzer : IContextAnalyzer
    {
    }
}
