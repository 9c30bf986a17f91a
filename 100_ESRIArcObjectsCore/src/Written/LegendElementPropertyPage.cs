// Written from its callers; GUID of its class.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("59EEFF07-FBEC-11D1-878A-0000F8751720")]
    [CoClass(typeof(LegendElementPropertyPageClass))]
    public interface LegendElementPropertyPage : IPropertyPage
    {
    }
}
