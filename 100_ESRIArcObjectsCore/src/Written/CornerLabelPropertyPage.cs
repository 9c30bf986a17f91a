// Written from its callers; GUID of its class.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("E2CBE513-53EF-4474-AAA7-3B5C54A7CECE")]
    [CoClass(typeof(CornerLabelPropertyPageClass))]
    public interface CornerLabelPropertyPage : IPropertyPage
    {
    }
}
