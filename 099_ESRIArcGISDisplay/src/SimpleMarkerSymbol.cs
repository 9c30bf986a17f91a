// Written from its callers; GUID of its class.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Display
{
    [ComImport]
    [Guid("7914E5FE-C892-11D0-8BB6-080009EE4E41")]
    [CoClass(typeof(SimpleMarkerSymbolClass))]
    public interface SimpleMarkerSymbol : ISimpleMarkerSymbol
    {
    }
}
