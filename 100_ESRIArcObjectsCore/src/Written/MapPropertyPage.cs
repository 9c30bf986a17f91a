// Written from its callers; GUID of its class.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("E8458D0C-EA9C-11D1-8782-0000F8751720")]
    [CoClass(typeof(MapPropertyPageClass))]
    public interface MapPropertyPage : IPropertyPage
    {
    }
}
