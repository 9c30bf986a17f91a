/*
 * Says where feature classes are held: a feature dataset (0, the default value), the workspace (1)
 * or both (2).
 */
namespace ESRI.PLTS.Framework.COM {
    using System;
    using System.Runtime.InteropServices;
    
    
    [Guid("1618D8F8-BCF1-4F73-87CF-0A7A8A0869F5")]
    public enum pltsFeatureClassContainerType {
        
        // Fields
        pltsFCCTFeatureDataset = 0,
        pltsFCCTFeatureDatasetAndWorkspace = 2,
        pltsFCCTWorkspace = 1,
    }
}
