// Written from its callers; GUID of its class.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("E0F10B79-EB7C-11D2-9F47-00C04F8ED1C4")]
    [CoClass(typeof(GxAddressLocatingPropPageClass))]
    public interface GxAddressLocatingPropPage : IPropertyPage
    {
    }
}
