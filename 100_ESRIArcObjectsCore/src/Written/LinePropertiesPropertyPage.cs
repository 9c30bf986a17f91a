// Written from its callers; GUID of its class.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("56E245C0-060B-11D2-9767-0080C7E04196")]
    [CoClass(typeof(LinePropertiesPropertyPageClass))]
    public interface LinePropertiesPropertyPage : IPropertyPage
    {
    }
}
