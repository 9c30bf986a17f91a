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
    /// IUnknown-based interface whose one property fills the first vtable slots after IUnknown,
    /// getter before setter.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("5CBA3E04-2D0E-45F4-85F2-0D17E16B9AB4"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IClassBreaksUIProperties
    {
            /// <summary>
            /// Marshalled as BSTR both ways; the runtime converts to and from a managed string on
            /// each get or set.
            /// </summary>
            string ColorRamp { [return: MarshalAs(UnmanagedType.BStr)] get; [param: In, MarshalAs(UnmanagedType.BStr)] set; }
    }
}
