// Written from its callers; GUID of its class.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("0A8C43B8-79EC-40E2-915A-D01050AFF244")]
    [CoClass(typeof(CalculatorCallbackClass))]
    public interface CalculatorCallback : ICalculatorCallback
    {
    }
}
