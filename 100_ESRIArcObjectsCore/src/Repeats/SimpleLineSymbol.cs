// Written from its callers; GUID of its class.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("7914E5F9-C892-11D0-8BB6-080009EE4E41")]
    [CoClass(typeof(SimpleLineSymbolClass))]
    public interface SimpleLineSymbol : ISimpleLineSymbol
    {
    }
}
