// Written from its callers; GUID of its class.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("520D8051-DA49-11D2-AB02-000000000000")]
    [CoClass(typeof(MapGridSystemPropertyPageClass))]
    public interface MapGridSystemPropertyPage : IPropertyPage
    {
    }
}
