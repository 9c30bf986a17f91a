// Written from its callers; GUID of its class.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("750D8192-E0B5-11D2-99BF-0000F80372B4")]
    [CoClass(typeof(GNNamePropPageClass))]
    public interface GNNamePropPage : IPropertyPage
    {
    }
}
