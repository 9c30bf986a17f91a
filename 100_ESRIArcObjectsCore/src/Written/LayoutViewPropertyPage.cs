// Written from its callers; GUID of its class.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("421F13D3-007F-11D2-A253-080009B6F22B")]
    [CoClass(typeof(LayoutViewPropertyPageClass))]
    public interface LayoutViewPropertyPage : IPropertyPage
    {
    }
}
