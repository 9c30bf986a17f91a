using System.Collections;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using Esri.ArcGISRuntime.Geometry;
using Esri.ArcGISRuntime.Internal;
using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime.Data
{
    /// <summary>
    /// The features a query returned, with their schema, geometry type and spatial reference.
    /// </summary>
    /// <remarks>
    /// Written from its callers (the feature layer and table queries, GeoprocessingFeatures): it
    /// wraps its CoreFeatureQueryResult and enumerates the features through the native iterator.
    /// </remarks>
    public sealed class FeatureQueryResult : IFeatureSet
    {
        private IReadOnlyList<Field>? _lazyFields;

        private FeatureQueryResult(CoreFeatureQueryResult coreFeatureQueryResult)
        {
            CoreFeatureQueryResult = coreFeatureQueryResult;
        }

        internal CoreFeatureQueryResult CoreFeatureQueryResult { get; }

        /// <summary>Gets the table the query ran on.</summary>
        public FeatureTable? FeatureTable { get; private set; }

        /// <inheritdoc />
        public IReadOnlyList<Field> Fields => _lazyFields ??= CoreFeatureQueryResult.Fields.AsReadOnlyList(e => Field.CreateFromCore(e.GetValueAsField())!);

        /// <inheritdoc />
        public GeometryType GeometryType => (GeometryType)CoreFeatureQueryResult.GeometryType;

        /// <inheritdoc />
        public SpatialReference SpatialReference => SpatialReference.CreateFromCore(CoreFeatureQueryResult.SpatialReference)!;

        /// <summary>Gets whether the server had more features than it returned.</summary>
        public bool IsTransferLimitExceeded => CoreFeatureQueryResult.IsTransferLimitExceeded;

        /// <inheritdoc />
        public IEnumerator<Feature> GetEnumerator()
        {
            var iterator = CoreFeatureQueryResult.Iterator();
            for (var coreFeature = iterator.NextFeature(); coreFeature != null; coreFeature = iterator.NextFeature())
            {
                yield return Feature.CreateFromCore(coreFeature)!;
            }
        }

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();

        [return: NotNullIfNotNull(nameof(coreFeatureQueryResult))]
        internal static FeatureQueryResult? CreateFromCore(CoreFeatureQueryResult? coreFeatureQueryResult) => coreFeatureQueryResult is null ? null : new FeatureQueryResult(coreFeatureQueryResult);

        /// <summary>
        /// From the result element of a native query task, for the table the query ran on.
        /// </summary>
        internal static FeatureQueryResult? CreateFromCore(CoreElement? coreElement, FeatureTable? table)
        {
            var result = CreateFromCore(coreElement?.GetValueAsFeatureQueryResult());
            if (result != null)
            {
                result.FeatureTable = table;
            }
            return result;
        }
    }
}
