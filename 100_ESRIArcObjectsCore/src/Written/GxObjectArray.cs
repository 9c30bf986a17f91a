// Written from its callers; GUID of its class.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("B330F488-DE4D-11D2-9F2F-00C04F6BC69E")]
    [CoClass(typeof(GxObjectArrayClass))]
    public interface GxObjectArray : IGxObjectArray
    {
    }
}
