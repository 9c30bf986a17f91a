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
    /// IUnknown-based COM interface whose vtable slots follow declaration order, so members must
    /// stay in their declared order.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("342FCA71-103E-48C7-B46A-E35113187D00"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IFillShapeElement
    {
        /// <summary>
        /// Fill symbol of the element, read or replaced; its getter and setter take the first two
        /// slots after IUnknown.
        /// </summary>
        IFillSymbol Symbol { get; set; }
    }
}
