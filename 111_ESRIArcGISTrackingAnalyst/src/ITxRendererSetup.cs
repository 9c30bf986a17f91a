// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.TrackingAnalyst
{
    /// <summary>
    /// An empty COM interface on IUnknown. References of this type can be cast and stored, but the
    /// interface defines no methods or properties.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("BAEAE9BF-F39A-4256-85C4-A378FC462246"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ITxRendererSetup
    {
    }
}
