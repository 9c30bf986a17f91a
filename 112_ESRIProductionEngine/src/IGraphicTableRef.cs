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
    /// Declares a COM interface with no methods or properties, so references of this type can be
    /// held and cast but nothing can be called on them.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("E972B5DD-063F-4D1B-9086-04BBCF7E7CE7"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IGraphicTableRef
    {
    }
}
