// Written from its callers; GUID of its class.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("A687E354-0258-48FD-A5D2-1D06400D80A1")]
    [CoClass(typeof(EdgeSnapTransformationMethodClass))]
    public interface EdgeSnapTransformationMethod : ITransformationMethod
    {
    }
}
