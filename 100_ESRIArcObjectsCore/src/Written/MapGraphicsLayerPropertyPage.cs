// Written from its callers; GUID of its class.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("53353FC1-A719-11D2-A301-080009B6F22B")]
    [CoClass(typeof(MapGraphicsLayerPropertyPageClass))]
    public interface MapGraphicsLayerPropertyPage : IPropertyPage
    {
    }
}
