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
    /// Empty marker interface: beyond IUnknown it offers nothing, so holding it proves only that
    /// the object answered a query for this GUID.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("08E1B66C-2A20-494D-BAAF-36FBCD338120"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IFeatureClassDescription
    {
    }
}
