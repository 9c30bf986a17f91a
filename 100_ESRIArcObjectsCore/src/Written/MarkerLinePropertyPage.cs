// Written from its callers; GUID of its class.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("69262ED0-78EE-11D2-9826-0080C7E04196")]
    [CoClass(typeof(MarkerLinePropertyPageClass))]
    public interface MarkerLinePropertyPage : IPropertyPage
    {
    }
}
