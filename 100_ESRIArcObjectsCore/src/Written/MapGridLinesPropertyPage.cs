// Written from its callers; GUID of its class.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("8AF09A6B-A0DD-11D2-AE7F-080009EC732A")]
    [CoClass(typeof(MapGridLinesPropertyPageClass))]
    public interface MapGridLinesPropertyPage : IPropertyPage
    {
    }
}
