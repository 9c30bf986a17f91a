// Written from its callers; GUID of its class.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("d3579939-f8fd-4574-87bd-8e97e81055be")]
    [CoClass(typeof(ExportXMLClass))]
    public interface ExportXML : IMetadataExport
    {
    }
}
