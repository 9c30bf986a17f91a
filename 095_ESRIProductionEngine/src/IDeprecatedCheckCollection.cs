// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.Production.Engine
{
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("A1F1C47E-D580-43EA-A1C7-622FF7883B49"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IDeprecatedCheckCollection
    {
    }
}
