// Written from its callers; GUID of its class.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("B9C4358C-78B8-11D2-AE60-080009EC732A")]
    [CoClass(typeof(BaseStatisticsClass))]
    public interface BaseStatistics : IGenerateStatistics
    {
    }
}
