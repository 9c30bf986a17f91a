// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.esriSystem
{
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("CE41A9BF-E974-457C-B5CC-FC2242B87486"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ILatLonFormat
    {
    }
}
