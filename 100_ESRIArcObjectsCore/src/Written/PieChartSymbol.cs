// Written from its callers; GUID of its class.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("50317368-BD70-11D3-9F79-00C04F6BC709")]
    [CoClass(typeof(PieChartSymbolClass))]
    public interface PieChartSymbol : ISymbolArray
    {
    }
}
