/*
 * Declares the COM contract for walking and filling a set of schematic algorithm objects: Next
 * returns one, Reset and Clear take no arguments, and Add takes one in.
 */
namespace ESRI.ArcGIS.Schematic
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// InterfaceIsIUnknown means calls go through vtable slots in declaration order. Next, Reset,
    /// Add and Clear must stay in this order, or a call would reach the wrong native method.
    /// </summary>
    [ComImport, Guid("2DBB7DE7-24FB-42E0-827A-5167298254A2"), TypeLibType(TypeLibTypeFlags.FOleAutomation), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IEnumSchematicAlgorithm
    {
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        ISchematicAlgorithm Next();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Reset();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Add([MarshalAs(UnmanagedType.Interface), In] ISchematicAlgorithm pAlgorithm);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Clear();
    }
}
