// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.GlobeCore
{
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("A09E4134-5E20-4599-84D0-26715E66358D"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IGlobeViewUtil
    {
    }
}
