// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.esriSystem
{
    /// <summary>
    /// Casting to this type succeeds only if the native object answers QueryInterface for this
    /// exact GUID; otherwise the cast throws InvalidCastException.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("F295FFA4-229D-46DA-86D3-1056E68354AB"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IStatisticsResults
    {
    }
}
