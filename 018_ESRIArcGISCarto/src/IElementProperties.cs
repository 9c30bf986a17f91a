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
    /// Exposes Name, Type and CustomProperty, each with a getter and then a setter, taking six
    /// consecutive COM slots in that order.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("B175A3C6-D7A2-4F49-94C4-D56A5ED804A3"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IElementProperties
    {
        /// <summary>
        /// A string without MarshalAs defaults to a BSTR in COM interface calls.
        /// </summary>
        string Name { get; set; }
        string Type { get; set; }
        /// <summary>
        /// UnmanagedType.Struct makes the object cross as a VARIANT, so boxed primitives, strings
        /// and COM objects can travel through it.
        /// </summary>
        object CustomProperty { [return: MarshalAs(UnmanagedType.Struct)] get; [param: In, MarshalAs(UnmanagedType.Struct)] set; }
    }
}
