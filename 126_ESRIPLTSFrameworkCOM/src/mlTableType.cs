/*
 * Tells whether a table is a feature class (1) or a table (2), with 0, the default value, for
 * other.
 */
namespace ESRI.PLTS.Framework.COM {
    using System;
    using System.Runtime.InteropServices;
    
    
    [Guid("4146EFF7-7530-433D-BE8A-94736A55C754")]
    public enum mlTableType {
        
        // Fields
        mlTTFeatureClass = 1,
        mlTTOther = 0,
        mlTTTable = 2,
    }
}
