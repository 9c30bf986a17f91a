// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;

namespace ESRI.ArcGIS.Geometry
{
    /// <summary>
    /// With no members, casting to it only asks the COM object, via QueryInterface, whether it
    /// supports this GUID.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("687F4ED1-B69E-40AC-BA4A-4BEBB8CDA9D1"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IGeometryArray
    {
    }
}
