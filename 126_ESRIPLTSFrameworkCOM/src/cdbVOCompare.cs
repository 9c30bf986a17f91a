/*
 * Gives the result of comparing two versions: the sign shows older or newer, zero means equal, and
 * -2 marks them as different.
 */
namespace ESRI.PLTS.Framework.COM {
    using System;
    using System.Runtime.InteropServices;
    
    
    [Guid("360829ED-5146-46F6-BDA2-492AB268319F")]
    public enum cdbVOCompare {
        
        // Fields
        cdbVOCDifferent = -2,
        cdbVOCEqual = 0,
        cdbVOCNewer = 1,
        cdbVOCOlder = -1,
    }
}
