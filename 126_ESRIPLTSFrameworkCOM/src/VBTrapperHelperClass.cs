/*
 * Wraps a COM helper that runs geodatabase queries. Search and SearchSelectionSet apply an
 * IQueryFilter to a table or to an existing selection set and return an ICursor. Select turns a
 * filtered table into an ISelectionSet, which SearchSelectionSet can later read.
 */
namespace ESRI.PLTS.Framework.COM {
    using System;
    using System.Runtime.InteropServices;
    using ESRI.ArcGIS.Geodatabase;
    using ESRI.ArcGIS;
    
    
    [TypeLibType(((short)(2)))]
    [Guid("FCCCD001-B453-40F6-A922-A05565F81CA7")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport()]
    public class VBTrapperHelperClass : IVBTrapperHelper, VBTrapperHelper {
        
        // Methods
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ICursor Search([In()] [MarshalAs(UnmanagedType.Interface)] ITable ipTable, [In()] [MarshalAs(UnmanagedType.Interface)] IQueryFilter ipFilter, [In()] bool bRecycling);
        /// <summary>
        /// As with ArcObjects cursors, passing true for bRecycling lets the cursor reuse one row
        /// object for every fetch, so a row must not be kept past the next fetch.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ICursor SearchSelectionSet([In()] [MarshalAs(UnmanagedType.Interface)] ISelectionSet ipSelectionSet, [In()] [MarshalAs(UnmanagedType.Interface)] IQueryFilter ipQueryFilter, [In()] bool bRecycling);
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ISelectionSet Select([In()] [MarshalAs(UnmanagedType.Interface)] ITable ipTable, [In()] [MarshalAs(UnmanagedType.Interface)] IQueryFilter ipQueryFilter, [In()] esriSelectionType selType, [In()] esriSelectionOption selOption, [In()] [MarshalAs(UnmanagedType.Interface)] IWorkspace ipSelectionContainer);
    }
}
