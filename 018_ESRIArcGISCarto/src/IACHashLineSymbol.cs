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
    /// With no methods declared, IACHashLineSymbol acts only as a type identity. A cast to it fails
    /// unless the object supports this IID.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("C3227D21-5DC2-43F7-8EBB-BF696507FDA1"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IACHashLineSymbol
    {
    }
}
