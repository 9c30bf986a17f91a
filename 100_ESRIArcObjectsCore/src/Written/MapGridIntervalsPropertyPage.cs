// Written from its callers; GUID of its class.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("31F26E71-A038-11D2-AE7E-080009EC732A")]
    [CoClass(typeof(MapGridIntervalsPropertyPageClass))]
    public interface MapGridIntervalsPropertyPage : IPropertyPage
    {
    }
}
