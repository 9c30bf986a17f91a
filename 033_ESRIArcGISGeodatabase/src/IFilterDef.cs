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
    /// Declares an empty COM interface identified by its GUID; a cast to it only checks, through
    /// QueryInterface, whether the native object supports that IID.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("14A00544-C8DB-4F75-B72E-4068ED29DE62"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IFilterDef
    {
    }
}
