using System;
using System.Runtime.InteropServices;

namespace ESRI.Production.Reviewer.Engine
{
    
    /// <summary>
    /// Reviewer difference types.
    /// </summary>
    [Guid("F8B27535-A114-45B5-84B2-97916BF7192B")]
    public enum reviewerDifferenceType
    {
        /// <summary>
        /// None difference type.
        /// </summary>
        reviewerDTNone = 0,
        
        /// <summary>
        /// Add difference type.
        /// </summary>
        reviewerDTAdds = 0x1,
        
        /// <summary>
        /// Delete difference type.
        /// </summary>
        reviewerDTDeletes = 0x2,
        
        /// <summary>
        /// Modify difference type.
        /// </summary>
        reviewerDTModifies = 0x4,
    }
}
