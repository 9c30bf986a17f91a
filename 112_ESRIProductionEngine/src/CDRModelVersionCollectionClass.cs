using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.Production.Engine
{
    // Summary:
    //     CDRModelVersionCollection class
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("955760FE-C608-413D-887F-6B613FB7C3C4")]
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class CDRModelVersionCollectionClass : CDRModelVersionCollection, ICDBObjectCollection, ICDRModelVersionCollection
    {
        // Summary:
        //     The number of items in the collection.
        public virtual extern int Count
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] get;
        }

        // Summary:
        //     The number of items in the collection.
        extern int ICDRModelVersionCollection.Count
        {
            // Count is read from the native collection on each call, so a loop that caches it will
            // not see items added or removed during the loop; an empty collection gives zero and
            // Item should then not be called.
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]get;
        }

        // Summary:
        //     Returns an item from the collection.
        //
        // Parameters:
        //   lIndex:
        //     Input Index to the collection, must be identical to an AddItem() sequence
        //     number (IN)
        //
        // Returns:
        //     ICDRModelVersion: Out Pointer to an ICDRModelVersion
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]public virtual extern ESRI.Production.Engine.ICDRModelVersion Item([In]
int lIndex);
    }
}
