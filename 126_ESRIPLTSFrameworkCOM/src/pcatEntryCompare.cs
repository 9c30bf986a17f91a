/*
 * Describes how two entries relate, numbered 0 to 5; the default value, 0, is ancestor, not same
 * or unrelated.
 */
namespace ESRI.PLTS.Framework.COM {
    using System;
    using System.Runtime.InteropServices;
    
    
    [Guid("791A8984-CB68-4DBE-9884-4349BE65EAE5")]
    public enum pcatEntryCompare {
        
        // Fields
        pcatECAncestor = 0,
        pcatECDescendant = 3,
        pcatECRelated = 4,
        pcatECSame = 1,
        pcatECSibling = 2,
        pcatECUnrelated = 5,
    }
}
