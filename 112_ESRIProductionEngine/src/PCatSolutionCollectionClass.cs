/*
 * Exposes a COM collection of production catalog solutions to managed code. The class is ComImport
 * with a fixed CLSID and every member is an extern InternalCall, so counting and indexing run in
 * the COM object. Entries can be read as base IPCatEntry values or as typed IPCatSolution values.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;
using ESRI.ArcGIS;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.DataSourcesGDB;

namespace ESRI.Production.Engine
{
    [ComImport]
    [Guid("12F02C73-8B43-4FBD-9F1E-893E4981D1AB")]
    [ClassInterface(ClassInterfaceType.None)]
    public class PCatSolutionCollectionClass : PCatSolutionCollection, IPCatEntryCollection, ICDBObjectCollection, IPCatSolutionCollection
    {
        /// <summary>
        /// This public Count serves the class and IPCatEntryCollection. ICDBObjectCollection and
        /// IPCatSolutionCollection each get their own explicit Count.
        /// </summary>
        public virtual extern int Count
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        /// <summary>
        /// Returns the entry at lIndex as the base IPCatEntry. Use Item to get the typed
        /// IPCatSolution.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern IPCatEntry Entry([In] int lIndex);
        extern int ICDBObjectCollection.Count { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        extern int IPCatSolutionCollection.Count { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern IPCatEntry IPCatSolutionCollection.Entry([In] int lIndex);
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern IPCatSolution Item([In] int lIndex);
        /// <summary>
        /// A public get_Item with the same parameter and return type as Item sits alongside it,
        /// with no MarshalAs on its return.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern IPCatSolution get_Item(int lIndex);
    }
}
