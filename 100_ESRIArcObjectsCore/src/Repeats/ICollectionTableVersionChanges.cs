/*
 * Declares a dual COM interface that collects pairs of tables, each an old table with its new one,
 * and can clear them all at once.
 */
namespace ESRI.ArcObjects.Core
{
    using System;
    using System.Runtime.InteropServices;

    [System.Runtime.InteropServices.GuidAttribute("E1E2702E-8B9E-4322-A332-CAAE8770D657")]
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    public interface ICollectionTableVersionChanges {
        
        /// <summary>
        /// Both tables are passed as in-only COM interface pointers, in old-then-new order.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Add([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ITable pOldTable, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ITable pNewTable);
        
        /// <summary>
        /// Takes no arguments and empties the collection in a single call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void RemoveAll();
    }
}
