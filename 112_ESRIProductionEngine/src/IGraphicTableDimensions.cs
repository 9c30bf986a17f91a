// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.Production.Engine
{
    /// <summary>
    /// A COM interface that lists no members; through interop it only gives references a type that
    /// can be passed along or queried for.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("1A28BFD3-3C89-4F44-9C64-4455F9DA2CB8"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IGraphicTableDimensions
    {
    }
}
