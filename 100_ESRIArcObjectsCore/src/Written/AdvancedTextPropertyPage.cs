// Written from its callers; GUID of its class.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("15C4C082-A886-11D1-AC59-0080C7EC5C96")]
    [CoClass(typeof(AdvancedTextPropertyPageClass))]
    public interface AdvancedTextPropertyPage : IPropertyPage
    {
    }
}
