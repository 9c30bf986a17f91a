// Written from its callers; GUID of its class.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("D676066E-38CA-429A-B846-DA7A8446C52D")]
    [CoClass(typeof(CalculatorClass))]
    public interface Calculator : ICalculator
    {
    }
}
