// Written from its callers; GUID of its class.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("1E7B4876-6D49-11d3-A69D-0008C7D3AE50")]
    [CoClass(typeof(ExportMPFAQClass))]
    public interface ExportMPFAQ : IMetadataExport
    {
    }
}
