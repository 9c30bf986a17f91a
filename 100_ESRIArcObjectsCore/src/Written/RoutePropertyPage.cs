// Written from its callers; GUID of its class.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("8BD43BAA-D8F1-4C64-A107-6F1D8C0BBAFB")]
    [CoClass(typeof(RoutePropertyPageClass))]
    public interface RoutePropertyPage : IPropertyPage
    {
    }
}
