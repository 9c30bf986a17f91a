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
    /// IUnknown-based COM interface with no members, so casting an object to it only tests support;
    /// FOleAutomation restricts any future members to Automation-compatible types.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("1AEB1FFD-046A-4613-9E33-4214144C7682"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ICKBDatabaseUtils
    {
    }
}
