// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.TrackingAnalyst
{
    /// <summary>
    /// Defines no members. It can only be used to query for, or cast to, this IID.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("4ED02520-6D06-436E-B6D6-A803DE0581EB"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ITxConnectionMessages
    {
    }
}
