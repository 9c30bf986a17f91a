/*
 * Codes database kinds from 1 to 10 and keeps -1 for unknown separate from 0 for other. Because 0
 * is the default value, an unset field reads as other, not unknown.
 */
namespace ESRI.PLTS.Framework.COM {
    using System;
    using System.Runtime.InteropServices;
    
    
    [Guid("CB9C3C94-1B3A-4AE6-9995-E698EB6E3E69")]
    public enum sdeDatabase {
        
        // Fields
        sdeDatabaseArcInfo = 6,
        sdeDatabaseArcServer = 9,
        sdeDatabaseDB2 = 4,
        sdeDatabaseDB2Ext = 8,
        sdeDatabaseInformix = 2,
        sdeDatabaseIUS = 7,
        sdeDatabaseJET = 10,
        sdeDatabaseOracle = 1,
        sdeDatabaseOther = 0,
        sdeDatabaseSQLServer = 5,
        sdeDatabaseSybase = 3,
        sdeDatabaseUnknown = -1,
    }
}
