// Written from its callers; GUID of its class.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("90122750-1789-4770-BC4A-5E5D00377F43")]
    [CoClass(typeof(LimitedAdjustmentAreaOperationClass))]
    public interface LimitedAdjustmentAreaOperation : IOperation
    {
    }
}
