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
    /// Pairs a query filter returned by GetQueryFilter with the IRevTable exposed as Target; both
    /// cross as interface pointers under default rules.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("7257E846-3BA6-426C-9699-AFD44ED7C136"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IRevSelectionSet
    {
        IQueryFilter GetQueryFilter();
        IRevTable Target { get; }
    }
}
