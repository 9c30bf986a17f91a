// Written from its callers; GUID of its class.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("cdbdfff9-6d25-11d3-a69b-0008c7d3ae50")]
    [CoClass(typeof(ExportMPTXTClass))]
    public interface ExportMPTXT : IMetadataExport
    {
    }
}
