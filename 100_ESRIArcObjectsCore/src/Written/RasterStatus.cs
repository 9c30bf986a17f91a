// Written from its callers; GUID of its class.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("83220700-5844-11D4-8D9B-00C04F5B87B2")]
    [CoClass(typeof(RasterStatusClass))]
    public interface RasterStatus : IRasterStatus
    {
    }
}
