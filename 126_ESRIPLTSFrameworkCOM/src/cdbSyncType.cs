/*
 * Names the direction of a sync between a row and an object, with 0 for any other kind.
 */
namespace ESRI.PLTS.Framework.COM {
    using System;
    using System.Runtime.InteropServices;
    
    
    [Guid("A26C0C6E-4666-4422-997E-1C5220E63199")]
    public enum cdbSyncType {
        
        // Fields
        cdbSTObjectToRow = 2,
        cdbSTOther = 0,
        cdbSTRowToObject = 1,
    }
}
