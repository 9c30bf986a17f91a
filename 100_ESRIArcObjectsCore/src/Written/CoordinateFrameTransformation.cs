// Written from its callers; GUID of its class.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("0F024431-C1F8-11D2-BD07-0000F875BCCE")]
    [CoClass(typeof(CoordinateFrameTransformationClass))]
    public interface CoordinateFrameTransformation : ITransformation
    {
    }
}
