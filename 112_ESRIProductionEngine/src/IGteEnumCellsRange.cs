/*
 * Declares a vtable-bound COM enumerator of IGteCellsRange objects, in which Next writes a range
 * into the caller's ref variable and Reset sits beside it.
 */
using System;
using System.Runtime.InteropServices;

namespace ESRI.Production.Engine
{
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [Guid("9E2B8FE0-C33B-4E86-8E70-B609A27451B6")]
    public interface IGteEnumCellsRange
    {
        void Next([MarshalAs(UnmanagedType.Interface)] ref IGteCellsRange ppRange);

        void Reset();
    }
}
