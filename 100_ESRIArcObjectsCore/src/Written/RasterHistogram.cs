// Written from its callers; GUID of its class.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("959F3690-3BC1-11D3-9C39-00C04F5AA6ED")]
    [CoClass(typeof(RasterHistogramClass))]
    public interface RasterHistogram : IRasterHistogram
    {
    }
}
