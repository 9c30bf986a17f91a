/*
 * Names one COM HRESULT; its negative value, 0x800428EA when read as unsigned, has the failure bit
 * set.
 */
namespace ESRI.PLTS.Framework.COM {
    using System;
    using System.Runtime.InteropServices;
    
    
    [Guid("77526670-BBF9-46AF-A0C5-7575E38DB627")]
    public enum pltsHResults {
        
        // Fields
        pltsHRMissingPLFields = -2147211030,
    }
}
