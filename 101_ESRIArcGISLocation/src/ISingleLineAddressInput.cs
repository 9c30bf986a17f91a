// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Carto;

namespace ESRI.ArcGIS.Location
{
    /// <summary>
    /// No members are declared, so this COM interface only checks and carries identity: casting
    /// asks the object for this GUID through QueryInterface.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("2CD13E6F-D5C4-4280-B0EE-B42DA76F43F6"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ISingleLineAddressInput
    {
    }
}
