// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Geoprocessing
{
    /// <summary>
    /// IUnknown-based COM interface with no members; casting a COM object to it makes the runtime
    /// run QueryInterface for this Guid.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("5B9F0527-AC56-4CCA-AB03-D160EADFE1A3"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IGPFeatureRecordSetLayer
    {
    }
}
