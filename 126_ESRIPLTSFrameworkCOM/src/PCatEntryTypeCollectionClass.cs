/*
 * Wraps a COM collection of entry-type objects. Count answers only through
 * IPCatEntryTypeCollection, and Item passes its index straight to the COM object, which decides
 * the valid range.
 */
namespace ESRI.PLTS.Framework.COM
{
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;

    [ComImport, Guid("F2EB0D6F-1E65-4014-884E-0F90BD0B1C99"), ClassInterface(ClassInterfaceType.None)]
    public class PCatEntryTypeCollectionClass : IPCatEntryTypeCollection, ICDBObjectCollection, PCatEntryTypeCollection
    {
        extern int IPCatEntryTypeCollection.Count { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IPCatEntryType Item([In] int lIndex);
    }
}
