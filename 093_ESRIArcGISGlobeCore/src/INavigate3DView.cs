// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.GlobeCore
{
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("8E510DEE-5392-4658-81EB-18A81068F249"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface INavigate3DView
    {
    }
}
