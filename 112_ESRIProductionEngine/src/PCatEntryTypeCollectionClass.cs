/*
 * Wraps a COM collection of entry types that callers walk by reading Count and fetching each
 * element with Item. Both calls go straight to the COM object, which owns the list.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.Production.Engine
{
    [Guid("F2EB0D6F-1E65-4014-884E-0F90BD0B1C99")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport]
    public class PCatEntryTypeCollectionClass : PCatEntryTypeCollection, ICDBObjectCollection, IPCatEntryTypeCollection
    {
        public virtual extern int Count
        {
            [MethodImpl(MethodImplOptions.InternalCall)] get;
        }

        extern int IPCatEntryTypeCollection.Count { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        /// <summary>
        /// The valid index range is set by the COM object; the wrapper does no bounds check.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IPCatEntryType Item([In] int lIndex);
    }
}
