// Written from its callers; GUID of its class.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("7C606BEB-64E8-11D1-9106-0000F87808EE")]
    [CoClass(typeof(ArcPressExporterDriverClass))]
    public interface ArcPressExporterDriver : IArcPressExporterDriver
    {
    }
}
