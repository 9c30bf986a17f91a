/*
 * Codes the kinds of schema source from 1 to 7, with 0, the default value, for any other kind.
 */
namespace ESRI.PLTS.Framework.COM {
    using System;
    using System.Runtime.InteropServices;
    
    
    [Guid("8B836114-8170-4510-B635-D4745AD6CB82")]
    public enum ckbSchemaType {
        
        // Fields
        ckbSTESDE = 5,
        ckbSTFGDB = 2,
        ckbSTOther = 0,
        ckbSTPGDB = 1,
        ckbSTPSDE = 3,
        ckbSTWorkspaceXML = 6,
        ckbSTWSDE = 4,
        ckbSTXMI = 7,
    }
}
