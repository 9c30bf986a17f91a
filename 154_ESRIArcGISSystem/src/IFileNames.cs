// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.esriSystem
{
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("6D81B9F4-5132-489A-956A-3DEE95DDCAF2"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IFileNames
    {
    }
}
