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
    /// Empty COM interface. Casting fails with InvalidCastException unless the object answers for
    /// this Guid.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("BD620238-0A01-4C53-9DC5-4D3EBE21C7E0"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IDEGlobeServerType
    {
    }
}
