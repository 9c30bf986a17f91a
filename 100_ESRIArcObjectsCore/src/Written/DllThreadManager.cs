// Written from its callers; GUID of its class.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("057C74E0-FAF0-45CB-89E3-AF132BE1A2A7")]
    [CoClass(typeof(DllThreadManagerClass))]
    public interface DllThreadManager : IDllThreadManager
    {
    }
}
