/*
 * Declares a single-call merger that takes an input IGteGenericTableTemplate and an IGteCellsRange
 * and hands back a resulting template through an out parameter, so the caller receives a new
 * interface pointer rather than a return value.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.Production.Engine
{
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    [Guid("A8CAC32E-5EB0-4344-99B0-A185B2C13836")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IGteTableTemplateMerger
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void MergeTemplate([In, MarshalAs(UnmanagedType.Interface)] IGteGenericTableTemplate pInTemplate, [In, MarshalAs(UnmanagedType.Interface)] IGteCellsRange pCellsRange, [MarshalAs(UnmanagedType.Interface)] out IGteGenericTableTemplate ppOutTemplate);
    }
}
