// Written from its callers; GUID of its class.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("FBECFD60-D7D7-11D2-9F44-00C04F6BC78E")]
    [CoClass(typeof(MapGridOverlayPropertyPageClass))]
    public interface MapGridOverlayPropertyPage : IPropertyPage
    {
    }
}
