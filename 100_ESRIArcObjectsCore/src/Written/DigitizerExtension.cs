// Written from its callers; GUID of its class.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("58122E60-D89C-11D2-9F25-00C04F6BC979")]
    [CoClass(typeof(DigitizerExtensionClass))]
    public interface DigitizerExtension : IExtension
    {
    }
}
