// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.Production.Engine
{
    /// <summary>
    /// COM interface with no members. A cast to it queries the native object through QueryInterface
    /// and fails with InvalidCastException when the object does not support it.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("755F0541-8C2A-4D15-A0F2-140E098DA984"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IUpgradeProductionDatabaseMVPCommand
    {
    }
}
