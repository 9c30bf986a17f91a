// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ArcGIS.GeoDatabaseExtensions
{
    /// <summary>
    /// Declares no members; under InterfaceIsIUnknown it serves only for casts, which succeed when
    /// the COM object answers QueryInterface for this IID.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("18246974-940D-47F7-8B17-9205DEA62FAA"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ICadastralGroundToGridTools
    {
    }
}
