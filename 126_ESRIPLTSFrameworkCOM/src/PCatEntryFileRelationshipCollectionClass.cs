/*
 * Wraps a COM collection of entry-file relationship objects. Count answers only through
 * IPCatEntryFileRelationshipCollection, and Item passes its index straight to the COM object, with
 * no bounds check on this side.
 */
namespace ESRI.PLTS.Framework.COM
{
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;

    [Guid("B5D6A9E8-B0DA-4DA0-BACE-49E2C8304700"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate), ComImport]
    public class PCatEntryFileRelationshipCollectionClass : IPCatEntryFileRelationshipCollection, ICDBObjectCollection, PCatEntryFileRelationshipCollection
    {
        extern int IPCatEntryFileRelationshipCollection.Count { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }

        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern IPCatEntryFileRelationship Item([In] int lIndex);
    }
}
