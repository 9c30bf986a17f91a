/*
 * Assigns sparse codes to dataset kinds (4, 5, 8, 10, 11 and 12), so a cast from an arbitrary int
 * can yield an unnamed value.
 */
namespace ESRI.PLTS.Framework.COM {
    using System;
    using System.Runtime.InteropServices;
    
    
    [Guid("013A551C-E8C8-4ED5-8F91-12475DFAB88F")]
    public enum ckbDatasetType {
        
        // Fields
        ckbDTFeatureClass = 5,
        ckbDTFeatureDataset = 4,
        ckbDTRelationshipClass = 11,
        ckbDTRelationshipClassNoTable = 12,
        ckbDTTable = 10,
        ckbDTTopology = 8,
    }
}
