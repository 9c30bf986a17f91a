// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ArcGIS.Carto
{
    /// <summary>
    /// Empty COM interface type. A cast asks the underlying object for this GUID and yields a
    /// reference with nothing to call on it.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("C09D6057-719E-48A4-84D7-E166E8282B87"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IMeasuredGrid
    {
    }
}
