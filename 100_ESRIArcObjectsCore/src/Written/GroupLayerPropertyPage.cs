// Written from its callers; GUID of its class.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("1476C784-6F57-11D2-A2C6-080009B6F22B")]
    [CoClass(typeof(GroupLayerPropertyPageClass))]
    public interface GroupLayerPropertyPage : IPropertyPage
    {
    }
}
