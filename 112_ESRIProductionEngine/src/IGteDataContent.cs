/*
 * Declares a vtable-bound COM interface for a collection of data objects that share one table
 * field schema. Callers read the object count, fetch objects by integer index, and change the
 * collection only through its methods, which take indexes, sort options or another content.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.Production.Engine
{
    [ComImport]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [Guid("19FF2152-9545-496A-BBB3-CA7E19D3119C")]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IGteDataContent
    {
        [DispId(1610678272)]
        IGteTableFields fields
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
            [param: In, MarshalAs(UnmanagedType.Interface)]
            set;
        }

        [DispId(1610678274)]
        int ObjectsCount { get; }

        [IndexerName("Object")]
        [DispId(1610678275)]
        IGteDataContentObject this[[In] int nIndex]
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// The interface is IUnknown-based, so members are called by vtable position in declaration
        /// order. Inserting or reordering any member here would send calls to the wrong native
        /// method.
        /// </summary>
        void AddObjects([In] int nCount);

        void RemoveObject([In] int nIndex);

        void RemoveAllObjects();

        void Sort([In, MarshalAs(UnmanagedType.Interface)] IGteDataContentSortOptions pSortOptions);

        void AddDataContent([In, MarshalAs(UnmanagedType.Interface)] IGteDataContent pDataContent);

        void SwapObjects([In] int nIndex1, [In] int nIndex2);
    }
}
