// Written from its callers; GUID of its class.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("BBCFA855-DE33-11D2-B868-00600802E603")]
    [CoClass(typeof(SymbolBorderPropertyPageClass))]
    public interface SymbolBorderPropertyPage : IPropertyPage
    {
    }
}
