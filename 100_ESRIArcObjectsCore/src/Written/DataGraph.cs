// Written from its callers; GUID of its class.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("E5286A2F-E4CC-11D3-A665-0008C7DF88DB")]
    [CoClass(typeof(DataGraphClass))]
    public interface DataGraph : IDataGraph
    {
    }
}
