/*
 * Numbers five service commands from 129 to 133, with 130 written in decimal; all of them lie in
 * the 128 to 255 range that Windows allows for custom service control codes.
 */
namespace ESRI.PLTS.Framework.COM {
    using System;
    using System.Runtime.InteropServices;
    
    
    [Guid("14697109-6E91-4729-A1AA-82FAE7FBD8D6")]
    public enum pnServiceCustomCommands {
        
        // Fields
        pnSCCCreateBackup = 0x85,
        pnSCCCreateDB = 0x84,
        pnSCCMountDB = 0x81,
        pnSCCRestoreFromBackup = 0x83,
        pnSCCUnMountDB = 130,
    }
}
