// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.Display
{
    /// <summary>
    /// Vtable-only interface with two read-write properties; each accessor takes a slot, get before
    /// set.
    /// </summary>
    [ComImport, Guid("61510766-4F03-4367-A08F-5F7CA23655C8"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ILineSymbol
    {
            /// <summary>
            /// Color crosses as an interface pointer in both directions.
            /// </summary>
            IColor Color { [return: MarshalAs(UnmanagedType.Interface)] get; [param: In, MarshalAs(UnmanagedType.Interface)] set; }
            /// <summary>
            /// Width is a plain double, with a getter and a setter.
            /// </summary>
            double Width { get; [param: In] set; }
    }
}
