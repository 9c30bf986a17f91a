// Written from its callers; GUID of its class.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("F9A04AE2-E8E1-11D0-8394-080009B996CC")]
    [CoClass(typeof(SimpleMarkerPropertyPageClass))]
    public interface SimpleMarkerPropertyPage : IPropertyPage
    {
    }
}
