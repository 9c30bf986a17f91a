// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Geoprocessing
{
    /// <summary>
    /// Not marked FOleAutomation, unlike the other interfaces here; it exposes only a get-only
    /// Value returning IGPValue.
    /// </summary>
    [ComImport, Guid("BE23DF1D-765F-4E17-9162-59AD9A11CD9A"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IGPParameter
    {
        ESRI.ArcGIS.Geodatabase.IGPValue Value { get; }
    }
}
