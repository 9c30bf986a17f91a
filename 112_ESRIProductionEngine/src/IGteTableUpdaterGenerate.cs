/*
 * Declares three update hooks, each receiving one object of the table flow: the data content
 * definition, the IGteTableBuilder, and an IGteGenericTable of the kind that builder's
 * GenerateTable produces, all passed in as interface pointers.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.Production.Engine
{
    [ComImport]
    [Guid("A1903FD6-3F3C-4FB5-9473-1A1A42C7C09C")]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IGteTableUpdaterGenerate
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void UpdateDataDefinition([In, MarshalAs(UnmanagedType.Interface)] IGteDataContentDefinition dcd);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void UpdateTableBuilder([In, MarshalAs(UnmanagedType.Interface)] IGteTableBuilder builder);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void UpdateGeneratedTable([In, MarshalAs(UnmanagedType.Interface)] IGteGenericTable Table);
    }
}
