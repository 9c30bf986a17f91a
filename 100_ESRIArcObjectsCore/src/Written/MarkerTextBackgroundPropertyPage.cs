// Written from its callers; GUID of its class.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("960D7E50-728F-11D2-9816-0080C7E04196")]
    [CoClass(typeof(MarkerTextBackgroundPropertyPageClass))]
    public interface MarkerTextBackgroundPropertyPage : IPropertyPage
    {
    }
}
