// Written from its callers; GUID of its class.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("052774E3-81F0-4582-AA09-87710531831F")]
    [CoClass(typeof(EdgeMatchClass))]
    public interface EdgeMatch : IEdgeMatch
    {
    }
}
