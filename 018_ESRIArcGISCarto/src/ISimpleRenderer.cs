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
    /// The single property's getter and setter take the two vtable slots after IUnknown, in that
    /// order.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("8982AAD8-C381-416A-ACDE-26B36518169E"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ISimpleRenderer
    {
            /// <summary>
            /// The symbol crosses as a COM interface pointer in both directions, and assigning null
            /// passes a null pointer to the native side.
            /// </summary>
            ESRI.ArcGIS.Display.ISymbol Symbol { [return: MarshalAs(UnmanagedType.Interface)] get; [param: In, MarshalAs(UnmanagedType.Interface)] set; }
    }
}
