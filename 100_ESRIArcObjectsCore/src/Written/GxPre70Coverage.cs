// Written from its callers; GUID of its class.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("06D6440A-2F3C-11D3-9F33-00C04F79927C")]
    [CoClass(typeof(GxPre70CoverageClass))]
    public interface GxPre70Coverage : IGxPre70Coverage
    {
    }
}
