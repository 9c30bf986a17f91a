// Written from its callers; GUID of its class.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("88284BC5-C5E8-4BAD-B402-941258A1C224")]
    [CoClass(typeof(AdjustmentClass))]
    public interface Adjustment : IExtension
    {
    }
}
