/*
 * Chooses how an extent is handled: do nothing (0, the default value), resize dynamically (1) or
 * resize as specified (2).
 */
namespace ESRI.PLTS.Framework.COM {
    using System;
    using System.Runtime.InteropServices;
    
    
    [Guid("5EF942D0-F382-4724-9547-A9FB16CA0361")]
    public enum pltsExtentOptions {
        
        // Fields
        pltsEODoNothing = 0,
        pltsEODynamicResize = 1,
        pltsEOSpecifiedResize = 2,
    }
}
