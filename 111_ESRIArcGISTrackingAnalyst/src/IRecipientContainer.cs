// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.TrackingAnalyst
{
    /// <summary>
    /// ComImport interface with no members, known only by GUID; if the object refuses
    /// QueryInterface for it, a cast throws InvalidCastException.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("9DE5EC6E-F3C2-4BF4-AB6E-4BF193DE85A9"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IRecipientContainer
    {
    }
}
