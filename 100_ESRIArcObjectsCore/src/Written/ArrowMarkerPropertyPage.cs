// Written from its callers; GUID of its class.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("C0D90BC0-1A8F-11D2-978A-0080C7E04196")]
    [CoClass(typeof(ArrowMarkerPropertyPageClass))]
    public interface ArrowMarkerPropertyPage : IPropertyPage
    {
    }
}
