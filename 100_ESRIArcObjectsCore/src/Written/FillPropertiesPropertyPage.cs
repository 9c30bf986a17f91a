// Written from its callers; GUID of its class.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("94B95E30-79AA-11D2-9828-0080C7E04196")]
    [CoClass(typeof(FillPropertiesPropertyPageClass))]
    public interface FillPropertiesPropertyPage : IPropertyPage
    {
    }
}
