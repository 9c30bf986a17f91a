// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.Display
{
    /// <summary>
    /// An IUnknown-based interface whose properties each take two vtable slots, getter then setter,
    /// in the order written. That order must match the COM object's layout.
    /// </summary>
    [ComImport, Guid("F888EB95-3CBC-4A54-A69B-13243E187822"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IDotDensityFillSymbol2
    {
        /// <summary>
        /// Color crosses as a COM interface pointer in both directions.
        /// </summary>
        IColor Color
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.Interface)]
            set;
        }
        /// <summary>
        /// Outline is marshalled the same way, as an interface.
        /// </summary>
        ILineSymbol Outline
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.Interface)]
            set;
        }
        /// <summary>
        /// DotSize passes a plain double with no marshalling attribute.
        /// </summary>
        double DotSize
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }
        /// <summary>
        /// An indexed property: an int index selects an int value. C# reaches it as this[i], and in
        /// COM it is one get slot and one put slot.
        /// </summary>
        int this[[In()] int index]
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }
        /// <summary>
        /// DotSpacing, like DotSize, is a bare double.
        /// </summary>
        double DotSpacing
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }
        /// <summary>
        /// FixedPlacement is a bool without MarshalAs, so the default boolean marshalling applies.
        /// </summary>
        bool FixedPlacement
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }
        /// <summary>
        /// BackgroundColor is marshalled like Color, as an interface both ways.
        /// </summary>
        IColor BackgroundColor
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.Interface)]
            set;
        }
    }
}
