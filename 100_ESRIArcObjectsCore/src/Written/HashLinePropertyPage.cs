// Written from its callers; GUID of its class.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("B3ABF3C0-78EC-11D2-9826-0080C7E04196")]
    [CoClass(typeof(HashLinePropertyPageClass))]
    public interface HashLinePropertyPage : IPropertyPage
    {
    }
}
