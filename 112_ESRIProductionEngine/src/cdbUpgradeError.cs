namespace ESRI.Production.Engine {
    using System;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// 0x63 is 99, so the unknown error sits far from the specific codes.
    /// </summary>
    [Guid("CE7BF3FD-BDE5-4F1D-A93C-3D6929CFC1CA")]
    public enum cdbUpgradeError {
        
        // Fields
        cdbUEAccessError = 1,
        cdbUENone = 0,
        cdbUEUnknown = 0x63,
        // The same values under the names the desktop framework uses.
        cdbUpgradeError_CantModify = cdbUEAccessError,
        cdbUpgradeError_InvalidWorkspace = 2,
        cdbUpgradeError_UpgradeFailure = 3
    }
}
