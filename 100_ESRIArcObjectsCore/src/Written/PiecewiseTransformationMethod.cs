// Written from its callers; GUID of its class.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("8237688B-CFB8-43E7-993D-8BEAE8E6B917")]
    [CoClass(typeof(PiecewiseTransformationMethodClass))]
    public interface PiecewiseTransformationMethod : ITransformationMethod
    {
    }
}
