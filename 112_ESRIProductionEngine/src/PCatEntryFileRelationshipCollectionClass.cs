/*
 * Wraps a creatable COM collection of entry-file relationships, forwarding Count and indexed Item
 * calls to the COM object. Count has both a public and an explicit
 * IPCatEntryFileRelationshipCollection form, while Item exists only in public form.
 */
namespace ESRI.Production.Engine {
    
    
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.GuidAttribute("B5D6A9E8-B0DA-4DA0-BACE-49E2C8304700")]
    public class PCatEntryFileRelationshipCollectionClass : PCatEntryFileRelationshipCollection, ICDBObjectCollection, IPCatEntryFileRelationshipCollection {
        public virtual extern int Count
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get;
        }
        
        extern int IPCatEntryFileRelationshipCollection.Count {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Takes an int index and returns one relationship. Count is the natural bound for an index
        /// loop, but this declaration does not fix whether indexing starts at zero.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern IPCatEntryFileRelationship Item([System.Runtime.InteropServices.In()] int lIndex);
    }
}
