// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.TrackingAnalyst
{
    /// <summary>
    /// Member-less COM import with FOleAutomation recorded; managed code can hold and pass a
    /// reference of this type but invokes nothing through it.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("F0FA270E-C9D0-43AF-8C71-37EAB9F570F7"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ITMS_MarshalHelper
    {
    }
}
