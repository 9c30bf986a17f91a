// Written from its callers; GUID of its class.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("41576EA3-F5C5-4945-B134-7619A194B3CF")]
    [CoClass(typeof(DataExtractionUIClass))]
    public interface DataExtractionUI : IDisconnectedEditingUI
    {
    }
}
