// Written from its callers; GUID of its class.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("FB5216EC-6AC6-11D3-9F4E-00C04F6BC8DD")]
    [CoClass(typeof(FontMappingPropertyPageClass))]
    public interface FontMappingPropertyPage : IPropertyPage
    {
    }
}
