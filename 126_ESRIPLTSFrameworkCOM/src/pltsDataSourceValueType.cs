/*
 * Chooses what a data source supplies: geometry (0, the default value), values (1) or all (2).
 */
namespace ESRI.PLTS.Framework.COM {
    using System;
    using System.Runtime.InteropServices;
    
    
    [Guid("D6F58EBA-F6A6-4EC4-9060-3C4EB4A1F72F")]
    public enum pltsDataSourceValueType {
        
        // Fields
        pltsDSVTAll = 2,
        pltsDSVTGeometry = 0,
        pltsDSVTValues = 1,
    }
}
