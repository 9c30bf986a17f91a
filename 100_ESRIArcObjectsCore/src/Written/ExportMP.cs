// Written from its callers; GUID of its class.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("685234B5-67C5-11d3-A691-0008C7D3AE50")]
    [CoClass(typeof(ExportMPClass))]
    public interface ExportMP : IMetadataExport
    {
    }
}
