/*
 * Declares two COM calls that each receive names, a usage string, a geographic coordinate system,
 * a linear unit, a projection and parameters. One takes strongly typed arguments and the other
 * takes every argument as a VARIANT.
 */
namespace ESRI.ArcObjects.Core {
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    [ComImport()]
    [Guid("228D7220-D335-11D1-BC9B-0000F875BCCE")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IProjectedCoordinateSystemEdit {
        
        /// <summary>
        /// The type library marks this method restricted. In this declaration, parameters is a
        /// single IParameter passed by reference, and the native side may write back through that
        /// reference.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(((short)(1)))]
        void DefineEx([MarshalAs(UnmanagedType.BStr)] string Name, [MarshalAs(UnmanagedType.BStr)] string Alias, [MarshalAs(UnmanagedType.BStr)] string Abbreviation, [MarshalAs(UnmanagedType.BStr)] string Remarks, [MarshalAs(UnmanagedType.BStr)] string useage, [MarshalAs(UnmanagedType.Interface)] IGeographicCoordinateSystem gcs, [MarshalAs(UnmanagedType.Interface)] ILinearUnit projectedXYUnit, [MarshalAs(UnmanagedType.Interface)] IProjection Projection, [MarshalAs(UnmanagedType.Interface)] ref IParameter parameters);
        
        /// <summary>
        /// Each argument is a ref object marshaled as a VARIANT and marked Optional. C# callers may
        /// therefore omit any of them, and the compiler then passes Type.Missing in its place.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Define([Optional()] [MarshalAs(UnmanagedType.Struct)] ref object Name, [Optional()] [MarshalAs(UnmanagedType.Struct)] ref object Alias, [Optional()] [MarshalAs(UnmanagedType.Struct)] ref object Abbreviation, [Optional()] [MarshalAs(UnmanagedType.Struct)] ref object Remarks, [Optional()] [MarshalAs(UnmanagedType.Struct)] ref object useage, [Optional()] [MarshalAs(UnmanagedType.Struct)] ref object gcs, [Optional()] [MarshalAs(UnmanagedType.Struct)] ref object projectedUnit, [Optional()] [MarshalAs(UnmanagedType.Struct)] ref object Projection, [Optional()] [MarshalAs(UnmanagedType.Struct)] ref object parameters);
    }
}
