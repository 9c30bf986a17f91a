// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.Display
{
    /// <summary>
    /// Vtable-only COM interface with two read-write properties, each accessor taking its own slot.
    /// </summary>
    [ComImport, Guid("06A1FC43-B5CE-4851-8B9D-F13178C202E0"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IFillSymbol
    {
            /// <summary>
            /// Accessors take slots in the order get then set, so Color's pair comes before
            /// Outline's.
            /// </summary>
            IColor Color { [return: MarshalAs(UnmanagedType.Interface)] get; [param: In, MarshalAs(UnmanagedType.Interface)] set; }
            /// <summary>
            /// Typed as ILineSymbol, the interface that carries its own Color and Width.
            /// </summary>
            ILineSymbol Outline { [return: MarshalAs(UnmanagedType.Interface)] get; [param: In, MarshalAs(UnmanagedType.Interface)] set; }
    }
}
