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
    /// Member-less COM interface. It serves only as a cast target, and the cast fails unless the
    /// object supports this Guid.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("BD51D292-2E70-41D1-BA82-66A0D81C46CE"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IAttributionRule
    {
    }
}
