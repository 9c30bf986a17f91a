/*
 * Declares a vtable-bound COM interface that holds one mapping rule per table field, read and
 * replaced through an integer field index.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.Production.Engine
{
    [ComImport]
    [Guid("7BAD89BF-E947-4BFF-8B20-72863B5ED993")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IGteDCDRuleBasedRowFieldMapping
    {
        /// <summary>
        /// IndexerName makes COM and other languages see this indexer as the MappingRule property
        /// instead of Item.
        /// </summary>
        [IndexerName("MappingRule")]
        [DispId(1610678272)]
        IGteDCDRowFieldMappingRule this[[In] int tableFieldIndex]
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
            [param: In, MarshalAs(UnmanagedType.Interface)]
            set;
        }
    }
}
