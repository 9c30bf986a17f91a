/*
 * Tells whether an entry is a field (1) or a table (2), with 0, the default value, for other.
 */
namespace ESRI.PLTS.Framework.COM {
    using System;
    using System.Runtime.InteropServices;
    
    
    [Guid("8C6A6438-ECB8-4A13-BCF1-52DC80203ECE")]
    public enum mlEntryType {
        
        // Fields
        mlETField = 1,
        mlETOther = 0,
        mlETTable = 2,
    }
}
