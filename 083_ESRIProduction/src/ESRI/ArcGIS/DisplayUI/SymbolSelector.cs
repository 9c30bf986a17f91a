// Coclass interface of SymbolSelectorClass, as the original declaration in part 100 lists it; the GUID of its class.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.DisplayUI
{
    [ComImport]
    [Guid("D20B08DF-4FF4-11D2-AB02-00C04FA334B3")]
    [CoClass(typeof(SymbolSelectorClass))]
    public interface SymbolSelector : ISymbolSelector
    {
    }
}
