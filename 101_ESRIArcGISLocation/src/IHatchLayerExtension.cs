/*
 * Declares a COM interface for a layer extension that holds hatch classes keyed by name strings,
 * marshalled as BSTRs; classes are added, looked up, listed, removed and converted to graphics
 * through it.
 */
namespace ESRI.ArcGIS.Location
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Members are bound by vtable slot in declaration order, so reordering or inserting methods
    /// breaks calls into the native object.
    /// </summary>
    [ComImport, Guid("CD73074D-ABB9-4CDF-9BC1-8463EBE87DB6"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IHatchLayerExtension
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        int HatchClassCount();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IHatchClass HatchClass([In, MarshalAs(UnmanagedType.BStr)] string Name);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void AddClass([In, MarshalAs(UnmanagedType.BStr)] string Name, [In, MarshalAs(UnmanagedType.Interface)] IHatchClass HatchClass);
        /// <summary>
        /// The names come back as a VARIANT boxed into object, so callers must check its runtime
        /// type before use.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object HatchClassNames();
        [MethodImpl(MethodImplOptions.InternalCall)]
        void RemoveClass([In, MarshalAs(UnmanagedType.BStr)] string Name);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void RemoveAll();
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ConvertToGraphics([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Carto.IFeatureLayer pFLayer, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Carto.IGraphicsLayer pGraphicsLayer, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDisplay pDisplay);
    }
}
