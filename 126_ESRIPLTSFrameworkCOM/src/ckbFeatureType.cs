/*
 * Classifies features as simple (0) or annotation (1), with -1 for anything else, so the default
 * value is simple.
 */
namespace ESRI.PLTS.Framework.COM {
    using System;
    using System.Runtime.InteropServices;
    
    
    [Guid("E38492F1-3BB5-40F0-9D67-E6F5A04AD2A9")]
    public enum ckbFeatureType {
        
        // Fields
        ckbFTAnnotation = 1,
        ckbFTOther = -1,
        ckbFTSimple = 0,
    }
}
