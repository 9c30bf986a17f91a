using System;
using System.Runtime.InteropServices;

namespace ESRI.Production.Reviewer.Engine
{
    /// <summary>
    /// Reviewer conflict level.
    /// </summary>
    [Guid("AF7F98F5-F6ED-41E9-87D3-D73BD9BE6D0B")]
    public enum reviewerConflictLevel
    {
        /// <summary>
        /// Object conflict.
        /// </summary>
        reviewerCLObject = 0,
        
        /// <summary>
        /// Attribute conflict.
        /// </summary>
        reviewerCLAttribute = 1,
    }
}
