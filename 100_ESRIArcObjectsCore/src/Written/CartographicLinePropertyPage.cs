// Written from its callers; GUID of its class.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("4ACA10B0-FF0E-11D1-975E-0080C7E04196")]
    [CoClass(typeof(CartographicLinePropertyPageClass))]
    public interface CartographicLinePropertyPage : IPropertyPage
    {
    }
}
