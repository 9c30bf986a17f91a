/*
 * Selects identical (0, the default value) or equal (1) as the test for comparing two areas of
 * interest.
 */
namespace ESRI.PLTS.Framework.COM {
    using System;
    using System.Runtime.InteropServices;
    
    
    [Guid("6D5DC203-5257-47E8-B65B-631122B670A1")]
    public enum pltsAreaOfInterestComparisonType {
        
        // Fields
        pltsAOICTEqual = 1,
        pltsAOICTIdentical = 0,
    }
}
