// Written from its callers; GUID of its class.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("DFF0DAD0-3BB2-11D3-9C39-00C04F5AA6ED")]
    [CoClass(typeof(RasterStatisticsClass))]
    public interface RasterStatistics : IRasterStatistics
    {
    }
}
