/*
 * Names two event kinds: a database change (0, the default value) and a changed permission (1).
 */
namespace ESRI.PLTS.Framework.COM {
    using System;
    using System.Runtime.InteropServices;
    
    
    [Guid("870EDC86-085C-4630-A8B6-C3F48218B0CA")]
    public enum pnEventType {
        
        // Fields
        pnETChangedPermission = 1,
        pnETChangeDatabase = 0,
    }
}
