// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Display
{
    [ComImport, Guid("2E01B1E8-D9CD-43C8-BDFF-6798514118EE"), CoClass(typeof(SimpleLineSymbolClass))]
    public interface SimpleLineSymbol : ISimpleLineSymbol
    {
    }
}
