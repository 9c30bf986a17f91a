// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.TrackingAnalyst
{
    /// <summary>
    /// Declares an empty COM interface based on IUnknown. Casting to it runs QueryInterface for
    /// this GUID and gives access to no members.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("B90461EC-551E-48DF-A4CB-126147E9328C"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface TAExtension
    {
    }
}
