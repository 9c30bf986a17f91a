// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.TrackingAnalyst
{
    /// <summary>
    /// Nothing is declared here beyond the GUID, so the interface is only useful for QueryInterface
    /// checks.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("9D3ED41D-9505-4DD8-B792-B433E58CEACC"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IEnhancedInfoRenderer
    {
    }
}
