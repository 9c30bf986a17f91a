// Written from its callers; GUID of its class.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("309194D7-CCEB-11D2-9F24-00C04F6BC886")]
    [CoClass(typeof(CalculatorUIClass))]
    public interface CalculatorUI : ICalculatorUI
    {
    }
}
