// Written from its callers; GUID of its class.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("F891FE58-E796-11D2-9F31-00C04F6BC709")]
    [CoClass(typeof(ProportionalSymbolPropertyPageClass))]
    public interface ProportionalSymbolPropertyPage : IPropertyPage
    {
    }
}
