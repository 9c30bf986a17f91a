/*
 * Lists selection scopes as single-bit flags that combine with |; asfSONone is zero, so it adds no
 * bit.
 */
namespace ESRI.PLTS.Framework.COM {
    using System;
    using System.Runtime.InteropServices;
    
    
    [Guid("95929623-5685-4601-9015-D40C614E4799")]
    public enum asfSelectionOption {
        
        // Fields
        asfSODefinitionQuery = 2,
        asfSOFullDatabase = 1,
        asfSOIntersectExtent = 8,
        asfSOIntersectFeature = 0x10,
        asfSOIntersectGraphic = 0x20,
        asfSONone = 0,
        asfSOSelectionSets = 4,
        asfSOWithinExtent = 0x40,
        asfSOWithinFeature = 0x80,
        asfSOWithinGraphic = 0x100,
        // The same values under the names the desktop framework uses.
        asfSOAll = 0x1FF,
        /// <summary>
        /// 1 | 2 gives 3, the full database with the definition query applied; asfSOAll is 0x1FF,
        /// all nine bits from 0x1 to 0x100 ORed together.
        /// </summary>
        asfSOFullDatabaseUseDef = asfSOFullDatabase | asfSODefinitionQuery
    }
}
