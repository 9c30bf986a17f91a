// Written from its callers; GUID of its class.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("81186A0D-6639-11d3-A68E-0008C7D3AE50")]
    [CoClass(typeof(ExportHTMLClass))]
    public interface ExportHTML : IMetadataExport
    {
    }
}
