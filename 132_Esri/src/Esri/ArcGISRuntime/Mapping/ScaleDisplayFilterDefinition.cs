using System.Collections.Generic;
using RuntimeCoreNet.GeneratedWrappers;
using Esri.ArcGISRuntime.Internal;

namespace Esri.ArcGISRuntime.Mapping
{
    /// <summary>
    /// A display filter definition that takes a list of  <see cref="ScaleRangeDisplayFilter"/>
    /// that are visible when the current scale is within the range of each
    /// ScaleRangeDisplayFilter.
    /// </summary>
    public sealed class ScaleDisplayFilterDefinition : DisplayFilterDefinition
    {
        /// <summary>
        /// Casts the base native definition; holds because the only constructor takes the
        /// scale-specific native type.
        /// </summary>
        internal CoreScaleDisplayFilterDefinition CoreScaleDisplayFilterDefinition => (CoreScaleDisplayFilterDefinition)CoreDisplayFilterDefinition;

        private ScaleDisplayFilterDefinition(CoreScaleDisplayFilterDefinition coreReference)
            : base(coreReference) { }

        [return: System.Diagnostics.CodeAnalysis.NotNullIfNotNull("coreDisplayFilterDefinition")]
        internal static ScaleDisplayFilterDefinition CreateFromCore(CoreScaleDisplayFilterDefinition coreDisplayFilterDefinition) =>
            coreDisplayFilterDefinition is null ? null : new ScaleDisplayFilterDefinition(coreDisplayFilterDefinition);

        /// <summary>
        /// An ordered list of ScaleRangeDisplayFilters that will be used to determine visibility of
        /// the features based on the name of the filter and the current map scale.
        /// </summary>
        public IList<ScaleRangeDisplayFilter> Filters => RuntimeLazy.GetNonNull(ref _lazyFilters, _thisLock, CoreScaleDisplayFilterDefinition, c => new ScaleRangeDisplayFilterCollection(c.Filters));

        /// <summary>
        /// Set once on first access to Filters and reused afterwards.
        /// </summary>
        private System.Collections.Generic.IList<ScaleRangeDisplayFilter> _lazyFilters;
    }
}
