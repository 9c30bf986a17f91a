// Written from its callers; GUID of its class.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("72F77DE8-122A-11D3-9F31-00C04F79927C")]
    [CoClass(typeof(CoverageFeatureClassNameClass))]
    public interface CoverageFeatureClassName : IName
    {
    }
}
