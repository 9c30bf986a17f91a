// Written from its callers; GUID of its class.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("1E921C72-122F-11D3-9F31-00C04F79927C")]
    [CoClass(typeof(CoverageNameClass))]
    public interface CoverageName : IName
    {
    }
}
