// Written from its callers; GUID of its class.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("34A16EDA-8A58-44A4-9342-98533B8564A9")]
    [CoClass(typeof(ACRasterFillSymbolClass))]
    public interface ACRasterFillSymbol : IACAxl
    {
    }
}
