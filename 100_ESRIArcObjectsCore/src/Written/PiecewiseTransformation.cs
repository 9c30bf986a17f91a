// Written from its callers; GUID of its class.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("4212862A-ABCD-4EB2-A887-ED20732048D9")]
    [CoClass(typeof(PiecewiseTransformationClass))]
    public interface PiecewiseTransformation : ITransformation
    {
    }
}
