// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.TrackingAnalyst
{
    /// <summary>
    /// This is an empty IUnknown interface with no CoClass, so it cannot be created with new; it
    /// can only be obtained by casting.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("82ADC041-C889-4EDE-A316-9D91610A1AEF"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface CoCoordinateConversionAction
    {
    }
}
