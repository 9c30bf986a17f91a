// Written from its callers; GUID of its class.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("22EF6B95-C471-4B92-A897-3EC3BB967C1B")]
    [CoClass(typeof(AffineTransformationMethodClass))]
    public interface AffineTransformationMethod : ITransformationMethod
    {
    }
}
