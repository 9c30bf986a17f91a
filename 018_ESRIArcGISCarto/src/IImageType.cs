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
    /// Pairs an image format with a return type. Both properties are read-write, and their vtable
    /// order is Format get, Format set, ReturnType get, ReturnType set.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("741016A3-43CA-4BAE-A193-9EBFF33991F8"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IImageType
    {
        /// <summary>
        /// Enum values cross the COM boundary as their underlying integer, so neither the getter
        /// nor the setter needs a MarshalAs attribute.
        /// </summary>
        ESRI.ArcGIS.Carto.esriImageFormat Format { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// Declared after Format, so its accessors occupy the next two vtable slots. Moving it
        /// would make each call reach the wrong native method.
        /// </summary>
        ESRI.ArcGIS.Carto.esriImageReturnType ReturnType { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
    }
}
