/*
 * Declares a COM interface that joins ICKBDatabaseCollection and ICDBObjectCollection, and ties it
 * to CKBDatabaseCollectionClass by CoClass and a shared GUID.
 */
namespace ESRI.Production.Engine {
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    [Guid("3B407E26-8218-4BB5-AADE-39BB90CF792A")]
    [CoClass(typeof(CKBDatabaseCollectionClass))]
    public interface CKBDatabaseCollection : ICKBDatabaseCollection, ICDBObjectCollection {
    }
}
