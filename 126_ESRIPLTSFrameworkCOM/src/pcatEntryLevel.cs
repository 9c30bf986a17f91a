/*
 * Numbers entry levels from solution (1) through class, series, product and instance to AOI (6),
 * with 0 for other.
 */
namespace ESRI.PLTS.Framework.COM {
    using System;
    using System.Runtime.InteropServices;
    
    
    [Guid("189CACD2-DC0C-4853-AD78-22D8A8F5DD00")]
    public enum pcatEntryLevel {
        
        // Fields
        pcatELAOI = 6,
        pcatELClass = 2,
        pcatELInstance = 5,
        pcatELOther = 0,
        pcatELProduct = 4,
        pcatELSeries = 3,
        pcatELSolution = 1,
    }
}
