// Written from its callers; GUID of its class.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("FD21F232-67A6-11D3-9F66-00C04F6BC709")]
    [CoClass(typeof(DataHistogramClass))]
    public interface DataHistogram : IHistogram
    {
    }
}
