// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.TrackingAnalyst
{
    /// <summary>
    /// An empty interface: casting to it checks for this GUID through QueryInterface and gives
    /// nothing further to invoke.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("D3902D54-70A0-45C1-9F7D-078B756D7F68"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ISpecifyPropertyPages
    {
    }
}
