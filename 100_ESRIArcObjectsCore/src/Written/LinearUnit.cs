// Written from its callers; GUID of its class.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("DE162780-1DD1-11B2-BF4F-08002022F573")]
    [CoClass(typeof(LinearUnitClass))]
    public interface LinearUnit : ILinearUnit
    {
    }
}
