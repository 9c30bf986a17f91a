// Written from its callers; GUID of its class.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("DD2E5BFD-FF3C-4DA3-BB5A-98526DE591DB")]
    [CoClass(typeof(DimensionPropertyPageClass))]
    public interface DimensionPropertyPage : IPropertyPage
    {
    }
}
