/*
 * Says where an area of interest comes from: a dataset (0, the default value), a map (1) or a
 * feature layer (2).
 */
namespace ESRI.PLTS.Framework.COM {
    using System;
    using System.Runtime.InteropServices;
    
    
    [Guid("C6D062A2-5CF8-4E92-809A-46D15529B12E")]
    public enum pltsAreaOfInterestDataSourceType {
        
        // Fields
        pltsAOIDSTDataset = 0,
        pltsAOIDSTFeatureLayer = 2,
        pltsAOIDSTMap = 1,
    }
}
