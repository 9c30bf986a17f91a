/*
 * Numbers connection kinds from 1 to 5; no member has the value 0, which is what
 * default(ckbConnectionType) produces.
 */
namespace ESRI.PLTS.Framework.COM {
    using System;
    using System.Runtime.InteropServices;
    
    
    [Guid("74A7CE15-39A1-409C-9AFB-874588324E9C")]
    public enum ckbConnectionType {
        
        // Fields
        ckbCTEnterpriseSDE = 5,
        ckbCTFileGDB = 2,
        ckbCTPersonalGDB = 1,
        ckbCTPersonalSDE = 3,
        ckbCTWorkgroupSDE = 4,
    }
}
