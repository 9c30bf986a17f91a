/*
 * Marks a file as in (1) or out (2), with 0, the default value, meaning other.
 */
namespace ESRI.PLTS.Framework.COM {
    using System;
    using System.Runtime.InteropServices;
    
    
    [Guid("FEEEC471-F125-4F1D-8842-D6D832126414")]
    public enum ckbFileStatus {
        
        // Fields
        ckbFSIn = 1,
        ckbFSOther = 0,
        ckbFSOut = 2,
    }
}
