// Written from its callers; GUID generated here.
using ESRI.Production.Engine;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.PLTS.Framework.COM
{
    /// <summary>
    /// IUnknown-based COM interface with no members declared, so a reference of this type can be
    /// passed or cast to, but not called through.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("9285FD2C-C710-4E1F-B38A-EEECD16DBA29"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IMagneticElements
    {
    }
}
