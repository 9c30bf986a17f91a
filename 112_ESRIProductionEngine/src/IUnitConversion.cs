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
    /// COM interface with no declared members. IUnitConversionsCollection stores and returns
    /// objects of this type, and any further use needs a QueryInterface cast.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("CC6E422D-C64D-41F8-BD69-2F6FED30B158"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IUnitConversion
    {
    }
}
