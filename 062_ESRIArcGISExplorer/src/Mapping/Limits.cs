using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using InternalUseOnlyAttribute = ESRI.ArcGISExplorer.Internal.InternalUseOnlyAttribute;

namespace ESRI.ArcGISExplorer.Mapping
{
    /// <summary>
    /// Memory usage numbers.
    /// </summary>
    [InternalUseOnly]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public struct Limits
    {
        #region Public Properties (2)

        /// <summary>
        /// The configured cache or memory usage limit in megabytes (MB).
        /// </summary>
        public int LimitMb { get; set; }

        /// <summary>
        /// The current estimate of memory being used in the whole application, in megabytes (MB).
        /// </summary>
        public float CurrentMb { get; set; }

        #endregion Public Properties
    }
}
