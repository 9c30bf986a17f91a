// Written from its callers; GUID of its class.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("49C65517-D260-11D2-9F48-00C04F8ED21A")]
    [CoClass(typeof(GeneralLayerPropPageClass))]
    public interface GeneralLayerPropPage : IPropertyPage
    {
    }
}
