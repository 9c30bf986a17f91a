// Written from its callers; GUID of its class.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("97329632-4AC6-11D3-9F51-00C04F6BDF06")]
    [CoClass(typeof(GxNewLocatorClass))]
    public interface GxNewLocator : IGxObject
    {
    }
}
