// Written from its callers; GUID of its class.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("4F938D8B-A6D7-4777-8B45-EA43D38735C4")]
    [CoClass(typeof(ArcPressExtensionClass))]
    public interface ArcPressExtension : IExtension
    {
    }
}
