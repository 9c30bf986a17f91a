// Written from its callers; GUID of its class.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("8903C8F0-75FE-11D3-A6A6-0008C7D3AE50")]
    [CoClass(typeof(EventFinderClass))]
    public interface EventFinder : IFinder
    {
    }
}
