/*
 * Wraps a COM collection of databases. Every member is extern with InternalCall, so the runtime
 * forwards each call to the COM object and the managed side keeps no state.
 */
namespace ESRI.Production.Engine {
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    [ComImport()]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("3B407E26-8218-4BB5-AADE-39BB90CF792A")]
    public class CKBDatabaseCollectionClass : CKBDatabaseCollection, ICDBObjectCollection, ICKBDatabaseCollection {
        
        /// <summary>
        /// Returns the entry at lIndex as a COM interface pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ICKBDatabase Item([In()] int lIndex);
        
        /// <summary>
        /// A call on a class-typed reference reaches this public getter.
        /// </summary>
        public virtual extern int Count
        {
            [MethodImpl(MethodImplOptions.InternalCall)] get;
        }
        
        /// <summary>
        /// A call through an ICKBDatabaseCollection reference binds to this explicit getter instead
        /// of the public Count.
        /// </summary>
        extern int ICKBDatabaseCollection.Count {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
    }
}
