// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Carto
{
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("EFDA7F36-DC3F-42A6-B4C5-D017D37331B1"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IConditionalAction
    {
    }
}
