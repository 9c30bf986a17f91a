// Written from its callers; GUID of its class.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("8AD6C7ED-E147-11D2-9F2D-00C04F6BC886")]
    [CoClass(typeof(ArcPressExporterPCXClass))]
    public interface ArcPressExporterPCX : IExporter
    {
    }
}
