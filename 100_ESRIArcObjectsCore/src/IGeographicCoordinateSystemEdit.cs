/*
 * Declares the COM interface that sets the descriptive fields and components of a geographic
 * coordinate system. It offers two forms: a strongly typed call and a variant-based call with
 * optional arguments.
 */
namespace ESRI.ArcObjects.Core
{
    using ESRI.ArcObjects;
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [InterfaceType(ComInterfaceType.InterfaceIsDual), TypeLibType((short) 0x100), Guid("3B219F24-D3FF-11D1-BC9B-0000F875BCCE"), ComImport]
    public interface IGeographicCoordinateSystemEdit
    {
        /// <summary>
        /// TypeLibFunc 0x40 marks this typed form as hidden in the type library. Each string
        /// crosses as a BSTR and each component as a COM interface pointer.
        /// </summary>
        [TypeLibFunc(0x40), MethodImpl(MethodImplOptions.InternalCall)]
        void DefineEx([MarshalAs(UnmanagedType.BStr)] string Name, [MarshalAs(UnmanagedType.BStr)] string Alias, [MarshalAs(UnmanagedType.BStr)] string Abbreviation, [MarshalAs(UnmanagedType.BStr)] string Remarks, [MarshalAs(UnmanagedType.BStr)] string useage, [MarshalAs(UnmanagedType.Interface)] IDatum Datum, [MarshalAs(UnmanagedType.Interface)] IPrimeMeridian PrimeMeridian, [MarshalAs(UnmanagedType.Interface)] IAngularUnit geographicUnit);
        /// <summary>
        /// Each argument is an optional ref object marshalled as a VARIANT. C# callers may
        /// therefore omit arguments in this COM call, and Type.Missing is sent in their place.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Define([Optional, MarshalAs(UnmanagedType.Struct)] ref object Name, [Optional, MarshalAs(UnmanagedType.Struct)] ref object Alias, [MarshalAs(UnmanagedType.Struct), Optional] ref object Abbreviation, [MarshalAs(UnmanagedType.Struct), Optional] ref object Remarks, [Optional, MarshalAs(UnmanagedType.Struct)] ref object useage, [Optional, MarshalAs(UnmanagedType.Struct)] ref object Datum, [Optional, MarshalAs(UnmanagedType.Struct)] ref object PrimeMeridian, [Optional, MarshalAs(UnmanagedType.Struct)] ref object geographicUnit);
    }
}
