// Written from its callers; GUID of its class.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("F667263B-C1B9-4EB0-B0A3-220786D14804")]
    [CoClass(typeof(SymbolShadowPropertyPageClass))]
    public interface SymbolShadowPropertyPage : IPropertyPage
    {
    }
}
