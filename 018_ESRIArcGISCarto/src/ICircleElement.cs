// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Carto
{
    [ComImport, Guid("392423D6-00A4-4422-A462-E574119932A0"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ICircleElement
    {
    }
}
