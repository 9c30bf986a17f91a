// Written from its callers; GUID of its class.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("20CD4013-8F3D-11D0-8590-0800091A2A72")]
    [CoClass(typeof(DibExporterClass))]
    public interface DibExporter : IDibExporter
    {
    }
}
