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
    /// This is an empty marker interface: the only thing it enables is the QueryInterface that a
    /// cast performs, which succeeds only if the object answers to this Guid.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("0D5CDF30-0580-45D7-BA1F-4A3E3E707ECD"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IGPSequence
    {
    }
}
