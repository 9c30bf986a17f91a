// Written from its callers; GUID of its class.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("C26879A1-28BD-11D3-9C1B-00C04F5AA6DF")]
    [CoClass(typeof(GxObjectVisibilityPageClass))]
    public interface GxObjectVisibilityPage : IPropertyPage
    {
    }
}
