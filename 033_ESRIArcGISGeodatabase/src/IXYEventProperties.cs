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
    /// Declares IXYEventProperties by its IID with no members. It carries type identity only and
    /// offers no callable operations.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("1F953792-FB89-458D-BA5E-4BF570A944E2"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IXYEventProperties
    {
    }
}
