// Written from its callers; GUID of its class.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("201D6A15-781C-4345-B9DA-E679DEC0B692")]
    [CoClass(typeof(TopologyGraphClass))]
    public interface TopologyGraph : ISupportErrorInfo
    {
    }
}
