// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ArcGIS.Catalog
{
    /// <summary>
    /// Vtable-bound event interface with one method. Unlike most members in these declarations, it
    /// carries no MethodImpl attribute.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("DF49772A-00F5-46F0-A739-101BE3751DA4"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IGxSelectionEvents
    {
        /// <summary>
        /// A_2 is passed by reference as object, so an implementation may replace the value the
        /// caller sees after the call returns.
        /// </summary>
        void OnSelectionChanged(ESRI.ArcGIS.Catalog.IGxSelection A_1, ref object A_2);
    }
}
