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
    /// Declares an empty IUnknown-based COM interface, so code can carry and cast references of
    /// this type without calling anything on them.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("6E450198-B7A1-407A-830C-4260A1BEA49E"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IGraphicTableCustom
    {
    }
}
