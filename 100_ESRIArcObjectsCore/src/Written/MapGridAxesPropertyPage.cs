// Written from its callers; GUID of its class.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("B2F62B5F-A067-11D2-AAE0-000000000000")]
    [CoClass(typeof(MapGridAxesPropertyPageClass))]
    public interface MapGridAxesPropertyPage : IPropertyPage
    {
    }
}
