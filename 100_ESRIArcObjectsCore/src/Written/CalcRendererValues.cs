// Written from its callers; GUID of its class.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("4B62F73D-0502-11D4-9F7C-00C04F6BC709")]
    [CoClass(typeof(CalcRendererValuesClass))]
    public interface CalcRendererValues : ICalcRendererValues
    {
    }
}
