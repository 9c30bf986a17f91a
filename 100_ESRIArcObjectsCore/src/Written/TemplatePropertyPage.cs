// Written from its callers; GUID of its class.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("EC0098F0-0167-11D2-9763-0080C7E04196")]
    [CoClass(typeof(TemplatePropertyPageClass))]
    public interface TemplatePropertyPage : IPropertyPage
    {
    }
}
