// Written from its callers; GUID of its class.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("B0FBE431-91C9-11D1-AC2D-0080C7EC5C96")]
    [CoClass(typeof(SimpleTextPropertyPageClass))]
    public interface SimpleTextPropertyPage : IPropertyPage
    {
    }
}
