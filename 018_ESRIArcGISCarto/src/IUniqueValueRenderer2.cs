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
    /// It declares no members, so it works only as a cast target. The cast runs QueryInterface for
    /// this GUID.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("4655437A-0A5D-4860-BE28-9AF00B8C5018"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IUniqueValueRenderer2
    {
    }
}
