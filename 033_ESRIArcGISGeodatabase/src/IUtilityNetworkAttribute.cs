// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;

namespace ESRI.ArcGIS.Geodatabase
{
    /// <summary>
    /// Identifies a member-less COM interface by its IID; code can hold, pass or cast to such a
    /// reference but call nothing through it.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("27B885F2-789B-4D7A-ADF5-2903FB4338FC"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IUtilityNetworkAttribute
    {
    }
}
