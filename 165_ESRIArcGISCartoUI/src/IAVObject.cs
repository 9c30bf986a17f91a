// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.CartoUI
{
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("9D298550-39B9-4DF8-BF14-D2FF3D7F7EE1"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IAVObject
    {
    }
}
