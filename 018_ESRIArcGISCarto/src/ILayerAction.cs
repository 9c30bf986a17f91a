// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Carto
{
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("FFC4DDB8-863A-4DBC-98CA-2AFF1552FA8E"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ILayerAction
    {
    }
}
