/*
 * Declares a vtable-bound COM interface for an ordered list of IGteDataContentOperation objects.
 * Callers count the list, read it by integer index, append to it and remove entries from it.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.Production.Engine
{
    [ComImport]
    [Guid("71ACB38D-2F92-4FB3-8D2E-A9639B2E5926")]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IGteDataContentOperationsList
    {
        [DispId(1610678272)]
        int OperationsCount { get; }

        /// <summary>
        /// IndexerName makes COM and other languages see this read-only indexer as the Operation
        /// property.
        /// </summary>
        [IndexerName("Operation")]
        [DispId(1610678273)]
        IGteDataContentOperation this[[In] int index]
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        void AddOperation([In, MarshalAs(UnmanagedType.Interface)] IGteDataContentOperation Operation);

        void RemoveOperation([In] int index);

        void RemoveAllOperations();
    }
}
