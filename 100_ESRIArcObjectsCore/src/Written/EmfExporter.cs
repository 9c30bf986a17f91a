// Written from its callers; GUID of its class.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("20CD4011-8F3D-11D0-8590-0800091A2A72")]
    [CoClass(typeof(EmfExporterClass))]
    public interface EmfExporter : IEmfExporter
    {
    }
}
