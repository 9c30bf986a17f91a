// Written from its callers; GUID of its class.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("48980FF1-F493-11D1-8788-0000F8751720")]
    [CoClass(typeof(MapFramePropertyPageClass))]
    public interface MapFramePropertyPage : IPropertyPage
    {
    }
}
