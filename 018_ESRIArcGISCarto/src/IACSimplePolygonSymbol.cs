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
    /// With nothing declared, this interface serves as a QueryInterface identity: a cast to it
    /// succeeds only if the object supports this GUID.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("1F51394F-0112-42A4-BC51-0C383D69CD80"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IACSimplePolygonSymbol
    {
    }
}
