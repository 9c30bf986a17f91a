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
    /// It declares no members and serves only as a typed COM reference, for example the one passed
    /// by ref to IFBFunction.AddProperties.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("5F489A49-3281-47A8-9EA4-C8CFFC92FB12"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IFBGeometry
    {
    }
}
