// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Carto
{
    [ComImport, Guid("0E775DF4-7F6B-4172-AC2A-8C6277B27B4F"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IDimensionLayer
    {
    }
}
