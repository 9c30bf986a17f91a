/*
 * Exposes a COM collection of extraction exclusions through a count and an int index. Each Item
 * call fetches from the COM object, and the valid index range and its starting value are decided
 * on the native side.
 */
namespace ESRI.Production.Engine
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, Guid("233D98FF-7F18-400B-B1E7-0C336E4C2EF7"), ClassInterface(ClassInterfaceType.None)]
    public class PNExtractionExclusionCollectionClass : PNExtractionExclusionCollection, ICDBObjectCollection, IPNExtractionExclusionCollection
    {
        public virtual extern int Count
        {
            get;
        }
        extern int IPNExtractionExclusionCollection.Count { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// Each call returns an IPNExtractionExclusion interface pointer wrapped for managed use.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IPNExtractionExclusion Item([In] int i);
    }
}
