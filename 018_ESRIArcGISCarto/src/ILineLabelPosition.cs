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
    /// Declares an IUnknown-layout COM interface bound to its GUID. It exposes no methods or
    /// properties, so casts and passing references are its only uses.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("440ED283-FE15-4E9D-830F-8FEF16895042"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ILineLabelPosition
    {
    }
}
