// Written from its callers; GUID of its class.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("0CDF92B1-C2A0-11D2-BD08-0000F875BCCE")]
    [CoClass(typeof(PositionVectorTransformationClass))]
    public interface PositionVectorTransformation : ITransformation
    {
    }
}
