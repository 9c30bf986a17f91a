// Written from its callers; GUID of its class.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("39C10487-B0FA-4F2B-AC7B-C76E0BCE9A95")]
    [CoClass(typeof(TiffExporterClass))]
    public interface TiffExporter : ITiffExporter
    {
    }
}
